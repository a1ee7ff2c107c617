/*
 * Classifies a running application as Local, Hosted or AppV; RunningApplication carries the value.
 */
namespace Obrotro.Dmc.Vda.Command
{
    public enum AppType
    {
        Local,

        Hosted,

        AppV
    }     
}
