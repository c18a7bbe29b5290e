namespace Xbim.Presentation.Extensions
{

    public static class ApplicationSettings
    {
        /// <summary>
        /// This setting defines in which way the UI should work. There are three options:
        /// - ext - Single Threaded, no safety checks in runtime, highest speed of interaction with the model 
        /// - ext_SafeArray - Single threaded, a safety check is performed on every array modification done through xbim, safer but worse performance on big models
        /// - ext_SafeArrayMultithreaded - Multithreaded access to the model, slowest but the safest. Generally speaking SafeArray and SafeArrayMultithreaded are both safer and should have same performance.
        /// </summary>
        private static SceneMode sceneMode;
        public static bool loadIfcFromCommandLine = false;

        /// <summary>
        /// The mode is stored without validation. Before the first call, GetSceneMode returns
        /// SceneMode's default value.
        /// </summary>
        public static void SetSceneMode(SceneMode mode) { sceneMode = mode; }
        public static SceneMode GetSceneMode() { return sceneMode; }

    }
}
