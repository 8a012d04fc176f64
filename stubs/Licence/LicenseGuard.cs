// Stand-in for the licence library, which is not in the first commit. It holds no licence: it
// always refuses (not registered, no activation passes, the server check fails). Its hashing
// and encryption helpers do the real work with System.Security.Cryptography.
using System;
using System.Data.OleDb;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Security
{
	internal class LicenseGuard
	{
		public string ProductAddress;
		public DateTime ExpirationDate = DateTime.Today;
		public bool IsRegistered = false;

		public LicenseGuard(string productAddress)
		{
			ProductAddress = productAddress;
		}

		public static string ProductVersion
		{
			get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
		}

		public bool CheckLicense(OleDbConnection connection)
		{
			return IsRegistered;
		}

		public static bool VerifyServer(OleDbConnection connection, ValdaLor.Classes.Constants.Softwares product)
		{
			return false;
		}

		/// <summary>The customer code of the licence; there is none.</summary>
		public static string GetUCode()
		{
			return "";
		}

		public static string GetSystemStorageID()
		{
			return Hash_MD5(Environment.MachineName, "").Substring(0, 25);
		}

		public static string Hash_MD5(string text, string salt)
		{
			using (MD5 md5 = MD5.Create())
				return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text + salt))).Replace("-", "").ToLower();
		}

		public static string Hash_DecryptAES_70(string cipherText, string key)
		{
			using (Aes aes = Aes.Create())
			using (SHA256 sha = SHA256.Create())
			{
				byte[] data = Convert.FromBase64String(cipherText);
				using (ICryptoTransform decryptor = aes.CreateDecryptor(sha.ComputeHash(Encoding.UTF8.GetBytes(key)), new byte[16]))
					return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
			}
		}
	}
}

namespace dTFNy9Gp9faikOKtbF
{
	/// <summary>The obfuscator's guard around protected calls: it grants nothing.</summary>
	internal static class Guard
	{
		public static bool rkHBpe4f5x()
		{
			return false;
		}

		public static void kw0B6AWnOX(bool state)
		{
		}
	}
}
