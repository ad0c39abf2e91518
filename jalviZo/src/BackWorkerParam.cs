namespace jalviZo
{
    /// <summary>
    /// 백그라운드 작업 인자. Data is the DataTable of an open or the grid of a scan.
    /// </summary>
    public class BackWorkerParam
    {
        public object Data { get; set; }

        public int ProgressTotalCount { get; set; }

        public int ProgressGapIncrease { get; set; }

        public bool bOpenOnlyIP { get; set; }

        public int ProgressSkipCount { get; set; }
    }
}
