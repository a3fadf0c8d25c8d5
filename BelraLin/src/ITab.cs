using BelraLin.Lib.Common;

namespace BelraLin {
	/// <summary>
	/// A page of the main window.
	/// </summary>
	public interface ITab {
		string TabName { get; }

		void OnComIO(IComIO com);

		bool OnEnter();

		bool OnLeave();

		bool ReLoad(IDatabase dba);

		bool ReInit();

		bool ReSave();
	}
}
