namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// Signal type of the test-signal generator.
    /// </summary>
    public enum GenType
    {
        Sine = 0,
        Pink = 1,
        White = 2,
    }
}
