/*
 * Defines two DBField record types: one carries five text values that all start as empty strings,
 * and the other pairs an integer identifier with a name and renders as that name.
 */
using ValdaLor.Code;
using System.Runtime.CompilerServices;

namespace TextRecords
{
	internal class TextRecord : DBField
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextRecord()
		{
			Bootstrap.StubHolder.DoNothing();
			// All five texts start as empty strings rather than null.
			this.FirstText = "";
			this.SecondText = "";
			this.ThirdText = "";
			this.FourthText = "";
			this.FifthText = "";
		}

		public string FirstText;

		public string SecondText;

		public string ThirdText;

		public string FourthText;

		public string FifthText;
	}
}

namespace Subjects
{
	internal class Subject : DBField
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Subject()
		{
			Bootstrap.StubHolder.DoNothing();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Subject(int c, string e)
		{
			Bootstrap.StubHolder.DoNothing();
			this.SubID = c;
			this.SubName = e;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			// Only the name is rendered; the identifier is left out of the text form.
			return this.SubName;
		}
	}
}
