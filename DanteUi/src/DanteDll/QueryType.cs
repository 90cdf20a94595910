namespace DanteDll
{
    /// <summary>
    /// Reply kinds (PoeDevMsg.StType).
    /// </summary>
    public enum QueryType
    {
        Interfaces = 1,
        Manf,
        Version,
        Encoding,
        Samplerate,
        Ifstats,
        Clock
    }
}
