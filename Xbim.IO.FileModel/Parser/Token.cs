namespace Xbim.IO.FileModel.Parser
{
    /// <summary>
    /// What FileScanner.Next found: the end of the data, the schema name of the header, the start of
    /// an entity, a reference to another entity, the end of an entity or the end of a section.
    /// </summary>
    public enum Token
    {
        EOF,
        Schema,
        Entity,
        Identity,
        EndEntity,
        EndSection
    }
}
