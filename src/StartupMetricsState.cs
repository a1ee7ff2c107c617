/*
 * Outcome for client or server startup data, including the NonApplicableReconnect and
 * DdcIncompatible cases.
 */
namespace Obrotro.Dmc.Vda.Command
{
    public enum StartupMetricsState
    {
        Exception,

        Available,

        VersionIncompatible,

        NonApplicableReconnect,

        DdcIncompatible
    }
}
