/*
 * Outcome of profile data retrieval: exception, available, or version incompatible.
 */
namespace Obrotro.Dmc.Vda.Command
{
    public enum ProfileDataState
    {
        Exception,

        Available, 

        VersionIncompatible
    }
}
