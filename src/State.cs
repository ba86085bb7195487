namespace ITGS_Internal_Assessment
{
    /// <summary>
    /// One state's figures summed over all files, and its apportionment as percent text.
    /// </summary>
    public class State
    {
        public string abbreviation;
        public double sales = 0;
        public double payroll = 0;
        public double property = 0;
        public string oneFactor;
        public string threeFactor;
        public string fourFactor;
    }
}
