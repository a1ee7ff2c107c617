/*
 * Aggregates GPU engine utilization samples by adapter LUID and engine type, and tracks the
 * highest capped value seen. Each AddMetric call adds its value to the running sum for that LUID
 * and engine type. It also adds the value to a per-engine-type total across every LUID, then
 * updates MaxUsage, MaxUsageEngineType and MaxUsageLuid if the capped sum beats the current
 * maximum. Both getters cap their results at 100 and return 0 for unknown keys.
 */
using System;
using System.Collections.Generic;

namespace Obrotro.Dmc.Vda.Command.Interface.Models
{
    public class GpuUsage
    {
        /// <summary>
        /// Keyed by LUID and then by engine type; each GpuUtilization holds the uncapped sum of
        /// every value added for that pair.
        /// </summary>
        private readonly IDictionary<string, IDictionary<string, GpuUtilization>> _metrics;

        /// <summary>
        /// Holds a sum per engine type over all LUIDs, not a maximum; the 100 cap is applied only
        /// when it is read.
        /// </summary>
        private readonly IDictionary<string, ulong> _maxUtilizationByEngine;

        public GpuUsage()
        {
            _metrics = new Dictionary<string, IDictionary<string, GpuUtilization>>();
            _maxUtilizationByEngine = new Dictionary<string, ulong>();

            MaxUsageEngineType = string.Empty;
            MaxUsageLuid = string.Empty;
            MaxUsage = 0;
        }

        public string MaxUsageEngineType { get; private set; } // eg, "Copy" or "3D" or "VideoEncode"

        public ulong MaxUsage { get; private set; } // eg, "90" which stands for 90%. And the range is [0, 100].

        public string MaxUsageLuid { get; private set; } // eg, "0x00000000_0x00005758"

        /// <summary>
        /// A null luid or engineType throws from the dictionary lookup before anything is stored.
        /// </summary>
        public void AddMetric(string luid, string engineType, ulong value)
        {
            // Add new metric or update the existing one.
            if (_metrics.ContainsKey(luid))
            {
                if (_metrics[luid].ContainsKey(engineType))
                {
                    _metrics[luid][engineType].AddUtilization(value);
                }
                else
                {
                    _metrics[luid].Add(engineType, new GpuUtilization(luid, engineType, value));
                }
            }
            else
            {
                _metrics.Add(luid, new Dictionary<string, GpuUtilization>
                {
                    { engineType, new GpuUtilization(luid, engineType, value) }
                });
            }

            // Save the current max usage, its LUID and its engine type.
            if (_maxUtilizationByEngine.ContainsKey(engineType))
            {
                _maxUtilizationByEngine[engineType] += value;
            }
            else
            {
                _maxUtilizationByEngine.Add(engineType, value);
            }

            // Compares and stores the sum capped at 100, so once at 100 it stops changing.
            if (Math.Min(_metrics[luid][engineType].UtilizationPercentage, 100) > MaxUsage)
            {
                var utilization = _metrics[luid][engineType];
                MaxUsage = utilization.UtilizationPercentage > 100 ? 100 : utilization.UtilizationPercentage;
                MaxUsageEngineType = utilization.EngineType;
                MaxUsageLuid = utilization.Luid;
            }
        }

        /// <summary>
        /// Returns the cross-LUID total, capped at 100; for example, 40 on one LUID plus 70 on
        /// another gives 100, and a type never added gives 0.
        /// </summary>
        public ulong GetMaxUtilizationByEngineType(string engineType)
        {
            if (_maxUtilizationByEngine.ContainsKey(engineType))
            {
                if (_maxUtilizationByEngine[engineType] <= 100)
                {
                    return _maxUtilizationByEngine[engineType];
                }

                return 100;
            }

            return 0;
        }

        /// <summary>
        /// Returns the capped sum for one LUID and engine type, or 0 if either key has never been
        /// added.
        /// </summary>
        public ulong GetUsageByLuidAndEngineType(string luid, string engineType)
        {
            if (_metrics.ContainsKey(luid))
            {
                if (_metrics[luid].ContainsKey(engineType))
                {
                    var utilization = _metrics[luid][engineType].UtilizationPercentage;
                    if (utilization <= 100)
                    {
                        return utilization;
                    }

                    return 100;
                }
            }

            return 0;
        }
    }
}
