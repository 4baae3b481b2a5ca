/*
 * Race modes: practice, lap-count, timed, and lap-based qualifying.
 */
namespace LapCounter
{
	public enum eRaceType
	{
		Practice,
		Lap,
		Time,
		Qualify_Laps
	}
}
