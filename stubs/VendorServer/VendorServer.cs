// Stand-in for the vendor's servers (its web services and update downloads), which can't be had:
// one small HTTP server on this machine, at the port of the addresses in
// LanriTix.Properties.Settings. It answers the SOAP 1.1 calls of the EasyWS proxies (comments are
// kept and returned, searched, counted in the profile; AddSystem, the licence
// server's record of a system, is always refused) and serves the files
// of the Updates folder beside it by name (the update version file and the installer).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace Stubs
{
	public static class VendorServer
	{
		/// <summary>The row format of the comment lists: rows by line, fields by '|'.</summary>
		public const string Format = "ID|ParentID|Date|Customer|Body";

		public static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Updates");

		static HttpListener listener;
		static readonly List<string[]> comments = new List<string[]>();

		/// <summary>Starts listening, once per process.</summary>
		public static void Start()
		{
			if (listener != null)
				return;
			Uri address = new Uri(LanriTix.Properties.Settings.Default.EasyWS_ir_valdalor_product_WebService);
			listener = new HttpListener();
			listener.Prefixes.Add("http://" + address.Host + ":" + address.Port + "/");
			listener.Start();
			new Thread(() =>
			{
				while (true)
				{
					HttpListenerContext c = listener.GetContext();
					try { Answer(c); }
					catch (Exception e) { Send(c, 500, "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElement.Escape(e.Message) + "</faultstring></soap:Fault>"); }
					c.Response.Close();
				}
			}) { IsBackground = true }.Start();
		}

		static void Answer(HttpListenerContext c)
		{
			if (c.Request.Headers["SOAPAction"] == null)
			{
				string file = Path.Combine(Folder, Path.GetFileName(c.Request.Url.AbsolutePath));
				if (!File.Exists(file))
				{
					c.Response.StatusCode = 404;
					return;
				}
				byte[] data = File.ReadAllBytes(file);
				c.Response.ContentLength64 = data.Length;
				if (c.Request.HttpMethod != "HEAD")
					c.Response.OutputStream.Write(data, 0, data.Length);
				return;
			}
			XmlDocument request = new XmlDocument();
			request.Load(c.Request.InputStream);
			XmlElement call = (XmlElement)request.GetElementsByTagName("Body", "http://schemas.xmlsoap.org/soap/envelope/")[0].SelectSingleNode("*");
			Func<string, string> arg = name => call[name, "http://tempuri.org/"] == null ? "" : call[name, "http://tempuri.org/"].InnerText;
			string op = call.LocalName;
			Send(c, 200, "<" + op + "Response xmlns=\"http://tempuri.org/\"><" + op + "Result>" + SecurityElement.Escape(Do(op, arg)) + "</" + op + "Result></" + op + "Response>");
		}

		static string Do(string op, Func<string, string> arg)
		{
			lock (comments)
				switch (op)
				{
					case "AddComment":
					case "SendComment":
						comments.Add(new[] { (comments.Count + 1).ToString(), arg("ParentID"), DateTime.Now.ToString("s"), arg("customerCode"), arg("commentBody").Replace('\r', ' ').Replace('\n', ' ') });
						return "true";
					case "GetComments":
						return Rows(comments.Skip(int.Parse(arg("rowIndex"))));
					case "GetCommentsSearch":
						return Rows(comments.Where(r => r[4].Contains(arg("searchText"))));
					case "GetProfile":
						return arg("customerCode") + "|" + comments.Count(r => r[3] == arg("customerCode"));
					case "GetFormat":
						return Format;
					case "AddSystem":
						return "false";
				}
			throw new NotSupportedException(op);
		}

		static string Rows(IEnumerable<string[]> rows)
		{
			return string.Join("\n", rows.Select(r => string.Join("|", r)));
		}

		static void Send(HttpListenerContext c, int status, string body)
		{
			byte[] data = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" + body + "</soap:Body></soap:Envelope>");
			c.Response.StatusCode = status;
			c.Response.ContentType = "text/xml; charset=utf-8";
			c.Response.ContentLength64 = data.Length;
			c.Response.OutputStream.Write(data, 0, data.Length);
		}
	}
}
