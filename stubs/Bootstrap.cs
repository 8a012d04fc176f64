// Stand-in for the obfuscator's start-up holder that its rewritten constructors call; it does
// nothing.
namespace Bootstrap
{
	internal static class StubHolder
	{
		public static void DoNothing()
		{
		}
	}
}
