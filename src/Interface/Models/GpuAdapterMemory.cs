/*
 * Holds one GPU adapter's name together with its dedicated and shared memory usage, parsed from
 * strings into unsigned byte counts.
 */
namespace Obrotro.Dmc.Vda.Command.Interface.Models
{
    public class GpuAdapterMemory
    {
        public string Name;

        public GpuAdapterMemory(string name, string dedicatedUsage, string sharedUsage)
        {
            Name = name ?? string.Empty;
            // Null, empty, negative, overflowing or non-numeric text all give 0, so the
            // constructor never throws on bad input; for example, "1048576" gives 1048576.
            DedicatedUsage = ulong.TryParse(dedicatedUsage ?? string.Empty, out var dedicatedUsageInBytes)
                ? dedicatedUsageInBytes
                : 0;
            SharedUsage = ulong.TryParse(sharedUsage ?? string.Empty, out var sharedUsageInBytes)
                ? sharedUsageInBytes
                : 0;
        }

        public ulong DedicatedUsage { get; set; }

        public ulong SharedUsage { get; set; }
    }
}
