namespace Net.PelbeVio.SoundBoard
{
    /// <summary>
    /// Kind of a SampleData node: a folder or a wave sample.
    /// </summary>
    public enum DataType
    {
        undefined,
        Directory,
        Sample
    }
}
