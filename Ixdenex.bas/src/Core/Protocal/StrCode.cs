/*
 * Result codes that Packet.GetResult reads from the "result" argument, plus the Dante message
 * kinds.
 */
namespace Ixdenex.bas.Core.Protocal
{
    public enum StrCode
    {
        succ = 0,
        fail = 1,
        Str_Update = 2,
        GPIO_PARAM_UPDATE_ING = 3,
        PwdError = 4,
        UserError = 5,
    }

    public enum EMsgDante
    {
        GetDinfo = 1,
        GetRx = 2,
        SetRoute = 3,
    }
}
