/*
 * Static holder of application-wide state: the main and auxiliary forms, the current race, the
 * hardware link, web server, transponder and sound clips. No field has an initializer, so each is
 * null until some other code assigns it.
 */
using System.Windows.Forms;
using LapCounter;
using Pelrazo_RC_v770;

namespace LapCounter
{
	public static class RaceGlobals
	{
		public static frmRCLapCounter FrmMain;

		public static Race myrace2;

		public static frmSound frmSound;

		public static frmSettings frmSettings;

		public static Winforms.frmOptions frmOptions;

		public static Winforms.frmCountDownTimer FrmCountDownTimer;

		public static frmFormula1Start FrmFormula1Start;

		public static frmRaceFormat frmRaceFormat;

		/// <summary>
		/// Typed by the interface, so any decoder implementation can be assigned here.
		/// </summary>
		public static IHardware com;

		public static WebServer ws;

		public static Transponder myR;

		public static Wav BestLapWav;

		public static Wav EveryLapWav;

		public static Wav Overallbest;

		public static Wav GoWav;

		public static Wav BeepWav;
	}
}
