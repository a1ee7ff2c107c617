/*
 * Each non-blank input line is split at its last space into a counter instance name and a value.
 * Engines that yield a LUID are added to the GpuUsage totals. The busiest total and the
 * VideoEncode and VideoDecode maxima then fill a GpuMetrics reply, which SerializerUtil turns into
 * bytes that are printed and read back.
 */
using System;
using System.Text;
using Obrotro.Dmc.Vda.Command;
using Obrotro.Dmc.Vda.Command.Interface.Models;

// Does what an agent does for GetGpuMetrics: reads GPU engine counter samples from standard
// input, one "instance-name value" a line, and builds the reply that the console reads back.
var usage = new GpuUsage();
string line;
while ((line = Console.ReadLine()) != null)
{
    if (string.IsNullOrWhiteSpace(line))
    {
        continue;
    }

    var sample = line.Trim();
    var split = sample.LastIndexOf(' ');
    // A line with no space becomes the instance name alone, with a null value.
    var engine = split < 0
        ? new GpuEngine(sample, null)
        : new GpuEngine(sample.Substring(0, split), sample.Substring(split + 1));
    // An empty LUID means the instance name did not parse, so the sample is left out of every
    // total.
    if (engine.Luid.Length == 0)
    {
        Console.Error.WriteLine($"skipped, no LUID in: {line}");
        continue;
    }

    usage.AddMetric(engine.Luid, engine.EngineType, engine.UtilizationPercentage);
}

Console.WriteLine($"Busiest: LUID {usage.MaxUsageLuid}, engine type {usage.MaxUsageEngineType}, {usage.MaxUsage}%");

var reply = new GpuMetrics
{
    GpuUtilization = (uint)usage.MaxUsage,
    EncoderUtilization = (uint)usage.GetMaxUtilizationByEngineType("VideoEncode"),
    DecoderUtilization = (uint)usage.GetMaxUtilizationByEngineType("VideoDecode")
};
var bytes = SerializerUtil.SerializePayload(reply);
Console.WriteLine($"{CommandNameConstants.GetGpuMetrics} reply: {Encoding.UTF8.GetString(bytes)}");

var received = SerializerUtil.DeserializePayload<GpuMetrics>(bytes);
// MemoryUtilization is not set in the reply, so this prints whatever default comes back from the
// bytes.
Console.WriteLine($"Console reads: GPU {received.GpuUtilization}%, memory {received.MemoryUtilization}%, " +
    $"encoder {received.EncoderUtilization}%, decoder {received.DecoderUtilization}%");
