/*
 * Holds one video controller's properties as given in strings, turning nulls into empty strings
 * and the adapter RAM text into an unsigned number.
 */
namespace Obrotro.Dmc.Vda.Command.Interface.Models
{
    public class VideoController
    {
        public VideoController(string adapterRam, string deviceId, string caption, string status, string driverVersion, string pnpDeviceId)
        {
            // Missing, negative, overflowing or non-numeric RAM text gives 0.
            AdapterRam = ulong.TryParse(adapterRam ?? string.Empty, out var adapterMemoryBytes)
                ? adapterMemoryBytes
                : 0;
            // Name is filled from the deviceId argument.
            Name = deviceId ?? string.Empty;
            Caption = caption ?? string.Empty;
            // Lowercased once with the invariant culture, so comparisons on it do not depend on
            // the current culture.
            CaptionLowerInvarient = Caption.ToLowerInvariant();
            Status = status ?? string.Empty;
            DriverVersion = driverVersion ?? string.Empty;
            PnpDeviceId = pnpDeviceId ?? string.Empty;
        }

        public ulong AdapterRam { get; private set; }

        public string Name { get; private set; }

        public string CaptionLowerInvarient { get; private set; }

        public string Caption { get; private set; }

        public string Status { get; private set; }

        /// <summary>
        /// The only property with a public setter, so the driver version can be replaced after
        /// construction.
        /// </summary>
        public string DriverVersion { get; set; }

        public string PnpDeviceId { get; private set; }
    }
}
