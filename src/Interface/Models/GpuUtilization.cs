/*
 * Holds the running utilization sum for one LUID and engine type. AddUtilization adds each sample
 * with no cap and returns the new total, and GpuUsage applies the 100 limit whenever it reads the
 * value.
 */
namespace Obrotro.Dmc.Vda.Command.Interface.Models;

public class GpuUtilization
{
    public GpuUtilization(string luid, string engineType, ulong utilizationPercentage)
    {
        Luid = luid;
        EngineType = engineType;
        UtilizationPercentage = utilizationPercentage;
    }

    public string Luid { get; private set; }

    public string EngineType { get; private set; }

    public ulong UtilizationPercentage { get; private set; }

    public ulong AddUtilization(ulong utilization)
    {
        UtilizationPercentage += utilization;
        return UtilizationPercentage;
    }
}
