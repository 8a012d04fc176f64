// Stand-in for the obfuscator's hidden-string table, which is not in the first commit.
// It decodes nothing and holds no text: each call returns the string's number as text, so a
// hidden caption shows its number, and a hidden SQL statement, resource name or culture name is
// that number. Strings.StringLookup and yK9r96aFGciXalOJend.StringLookup reach this same class.
internal static class StringLookup
{
	public static string Get(int id)
	{
		return id.ToString();
	}

	public static string GetString(int id)
	{
		return Get(id);
	}

	public static string RbmHx0PjplI(int id)
	{
		return Get(id);
	}
}

namespace Strings
{
	internal static class StringLookup
	{
		public static string Get(int id)
		{
			return global::StringLookup.Get(id);
		}
	}
}

namespace yK9r96aFGciXalOJend
{
	internal static class StringLookup
	{
		public static string GetString(int id)
		{
			return global::StringLookup.Get(id);
		}

		public static string RbmHx0PjplI(int id)
		{
			return global::StringLookup.Get(id);
		}
	}
}
