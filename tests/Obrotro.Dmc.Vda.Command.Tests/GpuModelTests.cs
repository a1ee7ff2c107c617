/*
 * These xUnit facts check how GpuEngine, GpuAdapterMemory and VideoController turn counter and
 * query text into fields. Text that is null, negative or not a number becomes zero or empty. They
 * also check how GpuUsage adds samples per LUID and engine type pair and caps totals at 100. The
 * example program relies on the empty LUID fallback to skip samples.
 */
using Obrotro.Dmc.Vda.Command.Interface.Models;
using Xunit;

namespace Obrotro.Dmc.Vda.Command.Tests
{
    /// <summary>
    /// The GPU models that turn the agent's counter text into numbers.
    /// </summary>
    public class GpuModelTests
    {
        /// <summary>
        /// This is the LUID part of the instance name used in the first fact, kept as its two hex
        /// groups joined by an underscore.
        /// </summary>
        private const string Luid = "0x00000000_0x0000D1A2";

        [Fact]
        public void GpuEngineReadsTheCounterInstanceName()
        {
            // The pid is read from after pid_, the LUID from the two groups after luid_, and the
            // engine type from after engtype_. The value text 40 is parsed as 40.
            var engine = new GpuEngine("pid_1234_luid_0x00000000_0x0000D1A2_phys_0_eng_3_engtype_VideoEncode", "40");
            Assert.Equal(("1234", Luid, "VideoEncode", 40ul), (engine.Pid, engine.Luid, engine.EngineType, engine.UtilizationPercentage));
            // An engine type that starts with a digit is still read whole.
            Assert.Equal("3D", new GpuEngine("pid_7_luid_0x0_0x1_phys_0_eng_12_engtype_3D", "1").EngineType);
        }

        [Fact]
        public void GpuEngineFallsBackOnBadInput()
        {
            // A null name and a name with no luid segment both fall back to pid "0" with an empty
            // LUID and an empty engine type.
            foreach (var name in new[] { null, "pid_1234_phys_0_eng_3_engtype_3D" })
            {
                var engine = new GpuEngine(name, "10");
                Assert.Equal(("0", string.Empty, string.Empty), (engine.Pid, engine.Luid, engine.EngineType));
            }

            // A value that is not a number reads as zero utilization.
            Assert.Equal(0ul, new GpuEngine("pid_1_luid_0x0_0x1_phys_0_eng_0_engtype_3D", "busy").UtilizationPercentage);
            // A negative value also reads as zero rather than wrapping around in the unsigned
            // field.
            Assert.Equal(0ul, new GpuEngine("pid_1_luid_0x0_0x1_phys_0_eng_0_engtype_3D", "-5").UtilizationPercentage);
        }

        [Fact]
        public void GpuUsageTotalsBusiestPair()
        {
            var usage = new GpuUsage();
            usage.AddMetric(Luid, "3D", 30);
            usage.AddMetric(Luid, "VideoEncode", 10);
            // The second 3D sample adds to the first, 30 + 25 = 55, which beats VideoEncode at 10,
            // so that pair becomes the busiest.
            usage.AddMetric(Luid, "3D", 25);
            Assert.Equal((Luid, "3D", 55ul), (usage.MaxUsageLuid, usage.MaxUsageEngineType, usage.MaxUsage));
        }

        [Fact]
        public void GpuUsageSumsPerPairAndEngineTypeAndCapsAt100()
        {
            var usage = new GpuUsage();
            usage.AddMetric("luid-a", "3D", 40);
            usage.AddMetric("luid-a", "3D", 20);
            usage.AddMetric("luid-b", "3D", 30);
            usage.AddMetric("luid-b", "Copy", 5);
            Assert.Equal(60ul, usage.GetUsageByLuidAndEngineType("luid-a", "3D"));
            Assert.Equal(30ul, usage.GetUsageByLuidAndEngineType("luid-b", "3D"));
            // The result per engine type is the sum across LUIDs, not the largest single one: 60 +
            // 30 = 90.
            Assert.Equal(90ul, usage.GetMaxUtilizationByEngineType("3D"));
            Assert.Equal(5ul, usage.GetMaxUtilizationByEngineType("Copy"));

            usage.AddMetric("luid-b", "3D", 50);
            // Adding 50 to luid-b gives 30 + 50 = 80 for that pair.
            Assert.Equal(80ul, usage.GetUsageByLuidAndEngineType("luid-b", "3D"));
            // Across LUIDs, 3D is now 60 + 80 = 140, which is reported as the cap of 100.
            Assert.Equal(100ul, usage.GetMaxUtilizationByEngineType("3D"));
            // The busiest pair moves to luid-b at 80, ahead of luid-a at 60.
            Assert.Equal(("luid-b", "3D", 80ul), (usage.MaxUsageLuid, usage.MaxUsageEngineType, usage.MaxUsage));

            usage.AddMetric("luid-a", "3D", 70);
            // luid-a reaches 60 + 70 = 130 and is capped at 100 per pair as well, so it takes back
            // the busiest slot.
            Assert.Equal(100ul, usage.GetUsageByLuidAndEngineType("luid-a", "3D"));
            Assert.Equal(("luid-a", "3D", 100ul), (usage.MaxUsageLuid, usage.MaxUsageEngineType, usage.MaxUsage));

            // A pair or engine type that was never added reads as zero rather than throwing.
            Assert.Equal(0ul, usage.GetUsageByLuidAndEngineType("luid-c", "3D"));
            Assert.Equal(0ul, usage.GetUsageByLuidAndEngineType("luid-a", "VideoDecode"));
            Assert.Equal(0ul, usage.GetMaxUtilizationByEngineType("VideoDecode"));
        }

        [Fact]
        public void AdapterMemoryAndVideoControllerReadTheirText()
        {
            // The two memory figures are parsed from decimal text into unsigned values.
            var memory = new GpuAdapterMemory("luid_0x0_0x1_phys_0", "1073741824", "524288");
            Assert.Equal(("luid_0x0_0x1_phys_0", 1073741824ul, 524288ul), (memory.Name, memory.DedicatedUsage, memory.SharedUsage));

            var controller = new VideoController("4293918720", "VideoController1", "Example Graphics", "OK", "31.0.101", "PCI\\VEN_1234");
            // CaptionLowerInvarient holds the caption lowercased, and AdapterRam is the first
            // argument parsed as a number.
            Assert.Equal((4293918720ul, "VideoController1", "Example Graphics", "example graphics", "OK", "31.0.101", "PCI\\VEN_1234"),
                (controller.AdapterRam, controller.Name, controller.Caption, controller.CaptionLowerInvarient, controller.Status, controller.DriverVersion, controller.PnpDeviceId));
        }

        [Fact]
        public void AdapterMemoryAndVideoControllerTurnBadTextIntoZeroAndEmpty()
        {
            // A null name becomes empty, while "-1" and "lots" both become zero.
            var memory = new GpuAdapterMemory(null, "-1", "lots");
            Assert.Equal((string.Empty, 0ul, 0ul), (memory.Name, memory.DedicatedUsage, memory.SharedUsage));

            // With all six arguments null, every string comes back empty and AdapterRam is zero,
            // with nothing thrown.
            var controller = new VideoController(null, null, null, null, null, null);
            Assert.Equal((0ul, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty),
                (controller.AdapterRam, controller.Name, controller.Caption, controller.CaptionLowerInvarient, controller.Status, controller.DriverVersion, controller.PnpDeviceId));
        }
    }
}
