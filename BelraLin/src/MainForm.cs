/*
 * Builds a main window that holds a single live test page. The page gets the database and the
 * link. The form being shown calls the page's OnEnter, and the form closing calls its OnLeave.
 */
using System.Windows.Forms;
using BelraLin.Lib.Common;

namespace BelraLin {
	/// <summary>
	/// Main window: one tab page holding the live test page.
	/// </summary>
	public class MainForm : Form {
		ITab _tab;

		public MainForm(IDatabase dba, IComIO com) {
			CTab_TestLive testLive = new CTab_TestLive(dba, com, "Test Live");
			testLive.Dock = DockStyle.Fill;
			_tab = testLive;

			TabPage page = new TabPage(_tab.TabName);
			page.Controls.Add(testLive);

			TabControl tabs = new TabControl();
			tabs.Dock = DockStyle.Fill;
			tabs.TabPages.Add(page);

			Text = "BelraLin";
			ClientSize = new System.Drawing.Size(1024, 720);
			Controls.Add(tabs);

			// The bool results of OnEnter and OnLeave are ignored here.
			Shown += delegate { _tab.OnEnter(); };
			FormClosed += delegate { _tab.OnLeave(); };
		}
	}
}
