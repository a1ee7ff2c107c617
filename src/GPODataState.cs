/*
 * Outcome of GPO data retrieval: exception, no records, present, or version incompatible.
 */
namespace Obrotro.Dmc.Vda.Command
{
    public enum GPODataState
    {
        Exception,

        NoRecords,

        Present,

        VersionIncompatible
    }     
}
