namespace Xbim.Presentation.Extensions
{
    /// <summary>
    /// How transparency is applied to the scene's products.
    /// </summary>
    public enum SceneMode
    {
        /// <summary>
        /// No transparent elements
        /// </summary>
        Default,
        /// <summary>
        /// Only translucent surface is transparent.
        /// </summary>
        Translucid,
        /// <summary>
        /// Whole product is transparent.
        /// </summary>
        Transparent
    }
}
