namespace LapCounter.Winforms
{
    /// <summary>
    /// The laps of the racer whose ID is Id.
    /// </summary>
    public class frmLaps : frmLapsAll
    {
        public int Id { get; set; }

        public void SetRacerName(string name)
        {
            Text = name;
        }

        protected override bool Shows(Racer racer)
        {
            return racer.ID == Id;
        }
    }
}
