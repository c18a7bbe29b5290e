using SharpDX;

namespace Xbim.Presentation
{
    public static class WpfSharpDXCameraExtensions
    {
        /// <summary>
        /// A new camera is returned with its Position at the center of a BoundingBox and pointing downwards wrt the Z axis.
        /// The copyable properties of this camera are left untouched.
        /// If the optional ortographic is set to true, an OrthographicCamera instance is returned, otherwise a PerspectiveCamera instance is returned.
        /// The default is PerspectiveCamera.
        /// </summary>
        public static HelixToolkit.Wpf.SharpDX.Camera GetNewCameraPositionedOverBoundsAndPointingDown(this HelixToolkit.Wpf.SharpDX.Camera camera,
            BoundingBox bounds, bool ortographic = false)
        {
            float width = bounds.Maximum.X - bounds.Minimum.X;
            float depth = bounds.Maximum.Y - bounds.Minimum.Y;
            float height = bounds.Maximum.Z - bounds.Minimum.Z;

            // The position is the box centre; for example, X from 0 to 10 gives 5.
            var cameraPosition = new System.Windows.Media.Media3D.Point3D(
            bounds.Minimum.X + width / 2,
            bounds.Minimum.Y + depth / 2,
            bounds.Minimum.Z + height / 2);

            // Up is +Y and the look vector is -Z scaled by the box height, so a box 3 high looks
            // along (0, 0, -3). A box of zero height gives a zero look direction.
            return GetNewCamera(camera, cameraPosition, new System.Windows.Media.Media3D.Vector3D(0, 1, 0),
                new System.Windows.Media.Media3D.Vector3D(0, 0, -height), ortographic);
        }

        /// <summary>
        /// A new camera with provided position, up direction and look direction is returned.
        /// The copyable properties of this camera are left untouched.
        /// If the optional ortographic is set to true, an OrthographicCamera instance is returned, otherwise a PerspectiveCamera instance is returned.
        /// The default is PerspectiveCamera.
        /// </summary>
        public static HelixToolkit.Wpf.SharpDX.Camera GetNewCamera(this HelixToolkit.Wpf.SharpDX.Camera camera,
            System.Windows.Media.Media3D.Point3D newCameraPosition, System.Windows.Media.Media3D.Vector3D newCameraUpDirection,
            System.Windows.Media.Media3D.Vector3D newCameraLookDirection, bool orthographic = false)
        {
            HelixToolkit.Wpf.SharpDX.Camera newCamera;

            if (orthographic)
                newCamera = new HelixToolkit.Wpf.SharpDX.OrthographicCamera();
            else
                newCamera = new HelixToolkit.Wpf.SharpDX.PerspectiveCamera();

            // CopyTo runs before the three assignments, so the copied position and directions are
            // overwritten rather than kept.
            camera.CopyTo(newCamera);

            newCamera.Position = newCameraPosition;
            newCamera.UpDirection = newCameraUpDirection;
            newCamera.LookDirection = newCameraLookDirection;

            return newCamera;
        }
    }
}
