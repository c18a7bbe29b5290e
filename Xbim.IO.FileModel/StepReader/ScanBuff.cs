namespace Xbim.IO.FileModel.StepReader
{
    /// <summary>
    /// Character source of the entity scanner: Read gives the next byte, Pos the position of the next
    /// read, and GetString the text between two positions.
    /// </summary>
    internal abstract class ScanBuff
    {
        public string FileName { get; set; }

        public abstract int Read();

        public abstract string GetString(int begin, int limit);

        public abstract int Pos { get; set; }
    }
}
