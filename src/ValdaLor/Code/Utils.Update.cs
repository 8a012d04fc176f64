using System;

namespace ValdaLor.Code
{
	public static partial class Utils
	{
		// PLACEHOLDER: written for real by the update issue.
		public static void CheckUpdates() { throw new NotImplementedException(); }

		public static void CheckUpdatesNet() { throw new NotImplementedException(); }
	}
}
