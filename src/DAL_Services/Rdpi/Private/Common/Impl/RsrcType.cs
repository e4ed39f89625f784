/*
 * Implicit values start at 0, so default(RsrcType) is Jtag, not None.
 */
namespace Intel.DAL.Services.Rdpi.Private.Common.Impl
{
    public enum RsrcType
    {
        Jtag,

        I2C,

        Obs,

        Hooks,

        None
    };
}
