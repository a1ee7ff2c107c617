/*
 * Read-only source of GPU availability, current metrics, and static GPU info.
 */
namespace Obrotro.Dmc.Vda.Command.Interface.Collectors
{
    public interface IGpuMetricCollector
    {
        bool IsGpuAvailable { get; }

        GpuMetrics GpuMetrics { get; }

        GpuInfo GpuInfo { get; }
    }
}
