namespace Ixdenex.bas.Core.Protocal
{
    /// <summary>Result codes the device answers with.</summary>
    public enum StrCode
    {
        succ = 0,
        fail = 1,
        Str_Update = 2,
        GPIO_PARAM_UPDATE_ING = 3,
        PwdError = 4,
        UserError = 5,
    }

    /// <summary>Sub-messages of the Dante module of the processor.</summary>
    public enum EMsgDante
    {
        GetDinfo = 1,
        GetRx = 2,
        SetRoute = 3,
    }
}
