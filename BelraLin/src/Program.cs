/*
 * Parses the unit's host and port, and prints usage and returns 1 unless there are exactly two
 * arguments with a numeric port. It then runs the main window over a TCP link with a new IxroMex
 * database.
 */
using System;
using System.Windows.Forms;
using BelraLin.Lib.Common;

namespace BelraLin {
	static class Program {
		/// <summary>
		/// BelraLin.exe HOST PORT: the unit's link address.
		/// </summary>
		[STAThread]
		static int Main(string[] args) {
			int port;
			if (args.Length != 2 || !int.TryParse(args[1], out port)) {
				Console.Error.WriteLine("usage: BelraLin.exe HOST PORT");
				return 1;
			}

			IComIO com = new CComIO(args[0], port);
			IDatabase dba = new Lib.IxroMex.IxroMex();

			Application.EnableVisualStyles();
			Application.Run(new MainForm(dba, com));
			return 0;
		}
	}
}
