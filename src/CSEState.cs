/*
 * Three-level outcome (Passed, Warning or Error) recorded on each GPOData entry.
 */
namespace Obrotro.Dmc.Vda.Command
{
    public enum CSEState
    {
        Passed,

        Warning,

        Error
    }     
}
