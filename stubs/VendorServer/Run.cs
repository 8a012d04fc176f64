// Starts the stand-in for the vendor's servers (Stubs.VendorServer in the program) on its own, for
// the start command: `mono VendorServer.exe &` beside the program; it runs until stopped. The
// build makes it beside the program.
static class Run
{
	static void Main()
	{
		Stubs.VendorServer.Start();
		System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
	}
}
