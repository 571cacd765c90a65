// Stand-in for Org.Mentalis.Utilities.WindowsController, which asks Windows to lock, log off,
// restart, suspend, hibernate or shut down. It shuts nothing down: it writes the action it was
// given to standard output.
using System;

namespace Org.Mentalis.Utilities {
	/// <summary>
	/// Stand-in for the class that exits Windows.
	/// </summary>
	public class WindowsController {
		/// <summary>
		/// Writes the action and the force flag to standard output instead of exiting Windows.
		/// </summary>
		/// <param name="how">The action to take.</param>
		/// <param name="force">True to force the applications to close.</param>
		public static void ExitWindows(RestartOptions how, bool force) {
			Console.WriteLine("ExitWindows: " + how + ", force: " + force);
		}
	}
}
