/*
 * Splits a GPU engine instance name into process id, adapter LUID and engine type, and turns the
 * utilization text into an unsigned number. The constructor passes the name through
 * ParseLuidAndEngineType. A null name, or one that does not match Pattern, leaves Pid as "0" and
 * Luid and EngineType empty, and unparseable utilization text becomes 0.
 */
using System.Text.RegularExpressions;

namespace Obrotro.Dmc.Vda.Command.Interface.Models
{
    public class GpuEngine
    {
        public GpuEngine(string name, string utilizationPercentage)
        {
            Name = name;
            (Pid, Luid, EngineType) = ParseLuidAndEngineType(name);
            UtilizationPercentage = ulong.TryParse(utilizationPercentage ?? string.Empty, out var percentage)
                ? percentage
                : 0;
        }

        public string Name { get; private set; }

        public ulong UtilizationPercentage { get; private set; }

        public string Pid { get; private set; } // \d+

        public string Luid { get; private set; } // 0[xX][0-9a-fA-F]+_0[xX][0-9a-fA-F]+

        public string EngineType { get; private set; } // [0-9A-Za-z\\_\\ ]+

        // Captures four groups in this order: pid, luid, engine id, engine type
        private static readonly Regex Pattern =
            new Regex(
                "^pid_(\\d+)_luid_(0[xX][0-9a-fA-F]+_0[xX][0-9a-fA-F]+)_([a-zA-z0-9]+_[0-9]_eng_[0-9]+)_engtype_([0-9A-Za-z\\\\_\\\\ ]+)$");

        /// <summary>
        /// Example: "pid_1234_luid_0x00000000_0x00005758_phys_0_eng_3_engtype_VideoDecode" gives
        /// pid "1234", luid "0x00000000_0x00005758" and engine type "VideoDecode". A missing
        /// "_eng_" part, or a non-digit pid, fails the match and yields the fallback tuple.
        /// </summary>
        public static (string pid, string luid, string engineType) ParseLuidAndEngineType(
            string gpuEngineInstanceName)
        {
            if (gpuEngineInstanceName == null)
            {
                return (pid: "0", string.Empty, string.Empty);
            }

            var match = Pattern.Match(gpuEngineInstanceName);
            if (match.Success)
            {
                var pid = match.Groups[1].Value;
                var luid = match.Groups[2].Value;
                // Group 3, the engine id, must match for Success, but it is not returned.
                var engineType = match.Groups[4].Value;
                return (pid, luid, engineType);
            }

            return (pid: "0", string.Empty, string.Empty);
        }
    }
}
