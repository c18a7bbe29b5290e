namespace Xbim.IO.FileModel.Errors
{
    /// <summary>
    /// An error found while the model was loaded. Errors are kept in a set, so two equal errors count
    /// once.
    /// </summary>
    public interface IModelError
    {
    }

    public delegate void ModelErrorEventHandler(IModelError error);
}
