using System.Data;

namespace ValdaLor.Classes
{
	/// <summary>
	/// A record kept in the database (a user, a log entry).
	/// </summary>
	public interface IEntity
	{
		int ID { get; set; }
	}

	public enum UserDeleteState { OK, IDError }

	/// <summary>
	/// Opens MainConnection for a piece of work that may run inside another one, and closes it
	/// only if it opened it.
	/// </summary>
	public static class Guard
	{
		public static bool OpenConnection()
		{
			if (Data.Database.MainConnection.State == ConnectionState.Open)
				return false;
			Data.Database.MainConnection.Open();
			return true;
		}

		public static void CloseConnection(bool opened)
		{
			if (opened)
				Data.Database.MainConnection.Close();
		}
	}
}
