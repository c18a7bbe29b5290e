/*
 * Renders an IFC scene in a blueprint style on the SharpDX canvas by running three command buckets
 * in a fixed order: product fragments, selected products, then billboard decorators. Products and
 * decorators are queued through the Add methods before drawing. On its first call Render creates
 * three offscreen render targets. On every call it rebuilds the selection bucket's pre- and
 * post-command chains, sets one directional light along the camera direction, and draws the
 * buckets. Selected products are drawn into an offscreen binary target, turned into an outline
 * texture by a quad pass, and then composited back onto the canvas.
 */
using Hestis.SharpDX;
using Hestis.SharpDX.Commands;
using HelixToolkit.Wpf.SharpDX;
using HelixToolkit.Wpf.SharpDX.Core;
using SharpDX;
using SharpDX.Direct3D;
using SharpDX.DXGI;
using SharpDX.Direct3D11;
using System;
using System.Collections.Generic;
using System.Linq;
using DepthStencilClearFlags = SharpDX.Direct3D11.DepthStencilClearFlags;

namespace Xbim.Presentation.BackendRendering
{
    public partial class BlueprintBackendRenderer : BackendRenderer
    {
        #region Private members

        /// <summary>
        /// SetupRenderTargets creates these three together and also stores them in _renderTargets
        /// as indexes 0, 1 and 2. UpdatePreAndPostCommands reaches them only by those indexes, so
        /// the list order and these roles must stay in step.
        /// </summary>
        protected RenderTarget _screenRenderTarget;
        protected RenderTarget _offScreenBinaryTarget;
        protected RenderTarget _outlineRenderTarget;
        /// <summary>
        /// SetupCommandBuckets builds these buckets, and Render draws them in the order they are
        /// declared here.
        /// </summary>
        protected IfcBlueprintProductFragmentsCommandBucket _ifcBlueprintProductFragmentsCommandBucket;
        protected SelectedIfcProductsCommandBucket _selectedIfcProductsCommandBucket;
        protected DecoratorGeometriesCommandBucket _decoratorGeometriesCommandBucket;

        /// <summary>
        /// The ambient term plus the color and type of the single directional light. These arrays
        /// line up index by index with the one-element direction array that Render builds, so all
        /// three must keep the same length.
        /// </summary>
        protected readonly Color4 _ambientLight = new Color4(0.75f, 0.75f, 0.75f, 1);

        protected readonly Color4[] _lightColors = new Color4[] {
            new Color4(0.35f, 0.35f, 0.35f, 1)
        };
        protected readonly int[] _lightTypes = new int[] {
            (int) LightType.Directional
        };
        #endregion

        #region Constructors

        /// <summary>
        /// The count is only forwarded to the product fragment bucket. Render targets are not made
        /// here; they are made on the first Render.
        /// </summary>
        public BlueprintBackendRenderer(int ifcBlueprintProductFragmentsCommandBucket)
        {
            SetupCommandBuckets(ifcBlueprintProductFragmentsCommandBucket);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Only fragments with at least one position are queued, and a product with none is skipped
        /// without being subscribed to. The filter is a deferred query, so Any evaluates it once
        /// and the loop evaluates it again. Each call subscribes IfcProduct_PropertyChanged again,
        /// so adding the same product twice attaches the handler twice.
        /// </summary>
        public void AddIfcProduct(BackendRendererViewport3DX renderer, RenderContext renderContext, IfcProductMeshGeometry3D ifcProduct)
        {
            var productFragments = ifcProduct.Children.OfType<IfcProductMeshGeometryFragment3D>().Where(
                f => f.Geometry.Positions.Count > 0);
            if (!productFragments.Any())
                return;
            ifcProduct.PropertyChanged += IfcProduct_PropertyChanged;
            foreach (var fragment in productFragments)
            {
                _ifcBlueprintProductFragmentsCommandBucket.AddIfcProductFragment(renderer, renderContext, ifcProduct, fragment);
            }
        }


        /// <summary>
        /// This bucket's draws are wrapped by the outline pre- and post-chains that
        /// UpdatePreAndPostCommands rebuilds each frame.
        /// </summary>
        public void AddSelectedIfcProduct(BackendRendererViewport3DX renderer, RenderContext renderContext, IfcProductMeshGeometry3D ifcProduct)
        {
            _selectedIfcProductsCommandBucket.AddProductCommand(renderer, renderContext, ifcProduct);
        }

        public void AddDecoratorGeometry(BackendRendererViewport3DX renderer, RenderContext renderContext, ExposedBillboardTextModel3D decoratorGeometry)
        {
            _decoratorGeometriesCommandBucket.AddBillboardDecorator(renderer, renderContext, decoratorGeometry);
        }

        public void RemoveDecoratorGeometry(Guid guid)
        {
            _decoratorGeometriesCommandBucket.RemoveDecoratorGeometry(guid);
        }

        /// <summary>
        /// All three targets start from the same 640x480 description. They are then sized to the
        /// context's actual width and height, each truncated to int. The list order fixes the
        /// indexes used elsewhere: 0 is the screen target, 1 the offscreen binary target and 2 the
        /// outline target.
        /// </summary>
        public void SetupRenderTargets(RenderContext renderContext)
        {
            var device = renderContext.DeviceContext.Device;
            _screenRenderTarget = new RenderTarget(device, IfcSceneBackendRendererTexture2DDescriptions.ColorBufferDescription);
            _offScreenBinaryTarget = new RenderTarget(device, IfcSceneBackendRendererTexture2DDescriptions.ColorBufferDescription);
            _outlineRenderTarget = new RenderTarget(device, IfcSceneBackendRendererTexture2DDescriptions.ColorBufferDescription);

            _screenRenderTarget.RenderTargetView.DebugName = "_screenRenderTarget";
            _offScreenBinaryTarget.RenderTargetView.DebugName = "_offScreenBinaryTarget";
            _outlineRenderTarget.RenderTargetView.DebugName = "_blurRenderTarget";

            _renderTargets = new List<RenderTarget>
            {
                _screenRenderTarget,
                _offScreenBinaryTarget,
                _outlineRenderTarget
            };

            UpdateRenderTargetsDimensions(device, (int)renderContext.ActualWidth, (int)renderContext.ActualHeight);
        }

        /// <summary>
        /// Each call creates fresh buckets and replaces _commandBuckets, so the fields no longer
        /// refer to products or decorators added before the call.
        /// </summary>
        public void SetupCommandBuckets(int ifcBlueprintdProductFragmentsCount)
        {
            _ifcBlueprintProductFragmentsCommandBucket = new IfcBlueprintProductFragmentsCommandBucket(ifcBlueprintdProductFragmentsCount);
            _selectedIfcProductsCommandBucket = new SelectedIfcProductsCommandBucket();
            _decoratorGeometriesCommandBucket = new DecoratorGeometriesCommandBucket();

            _selectedIfcProductsCommandBucket.DebugName = "_selectedIfcProductsCommandBucket";
            _ifcBlueprintProductFragmentsCommandBucket.DebugName = "_blueprintIfcProductsCommandBucket";
            _decoratorGeometriesCommandBucket.DebugName = "_decoratorGeometriesCommandBucket";

            _commandBuckets = new List<ICommandBucket>
            {
                _ifcBlueprintProductFragmentsCommandBucket,
                _selectedIfcProductsCommandBucket,
                _decoratorGeometriesCommandBucket,
            };
        }

        /// <summary>
        /// Writes straight into the current technique's effect variables. Direction, color and type
        /// are separate arrays that are read together by light index.
        /// </summary>
        protected void SetupLights(BackendRendererViewport3DX renderer, RenderContext renderContext, Color4 ambientLightColor, Vector4[] lightDirections, Color4[] lightColors, int[] lightTypes)
        {
            var effect = renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique);
            effect.GetVariableByName("vLightAmbient").AsVector().Set(ambientLightColor);
            effect.GetVariableByName("vLightDir").AsVector().Set(lightDirections);
            effect.GetVariableByName("vLightColor").AsVector().Set(lightColors);
            effect.GetVariableByName("iLightType").AsScalar().Set(lightTypes);
        }

        /// <summary>
        /// Both chains are cleared and rebuilt on every Render, so they pick up this frame's canvas
        /// views; without the clears, commands would pile up frame after frame. Each chain is a
        /// linked list built back to front: a command is created before the command whose Next
        /// points to it.
        /// </summary>
        protected void UpdatePreAndPostCommands(BackendRendererViewport3DX renderer, RenderContext renderContext)
        {
            _selectedIfcProductsCommandBucket.ClearPreCommands();
            _selectedIfcProductsCommandBucket.ClearPostCommands();

            // In run order, the pre-chain binds target 1, clears target 1 and then target 2 to
            // transparent black, and ends. The selected products are therefore drawn alone into
            // target 1.
            var clearOutlineBufferCommand = new ClearRenderTargetViewCommand()
            {
                renderTargetView = _renderTargets.ElementAt(2).RenderTargetView,
                color = new Color4(0.0f, 0.0f, 0.0f, 0.0f),
                Next = null
            };
            var clearBinaryBufferCommand = new ClearRenderTargetViewCommand()
            {
                renderTargetView = _renderTargets.ElementAt(1).RenderTargetView,
                color = new Color4(0.0f, 0.0f, 0.0f, 0.0f),
                Next = clearOutlineBufferCommand
            };
            var setBlurTargetCommand = new SetRenderTargetViewCommand()
            {
                renderTargetView = _renderTargets.ElementAt(1).RenderTargetView,
                Next = clearBinaryBufferCommand
            };
            // Last step of the post-chain: pass 7 draws a four-vertex strip into the canvas and
            // samples the outline texture bound as textureToBlur.
            var drawFullScreenQuadCommand = new DrawCommand()
            {
                VertexCount = 4,
                StartVertexLocation = 0,
                Next = null
            };
            var selectRenderWithOptionalOutlinesPassCommand = new SetShaderProgramPassByIndexCommand()
            {
                EffectTechnique = renderer.RenderHost.EffectsManager.GetEffect(renderer.RenderTechnique).GetTechniqueByName("RenderSceneWithOptionalOutlines"),
                ShaderProgramPassIndex = 7,
                Next = drawFullScreenQuadCommand
            };
            var setOriginalRenderTargetCommand = new SetRenderTargetViewCommand()
            {
                renderTargetView = renderContext.Canvas.ColorBufferView,
                depthStencilView = renderContext.Canvas.DepthStencilBufferView,
                Next = selectRenderWithOptionalOutlinesPassCommand
            };
            var setTextureToBlurResourceCommand = new SetShaderProgramResourceVariableValueByNameCommand()
            {
                VariableName = "textureToBlur",
                VariableValue = _renderTargets.ElementAt(2).ShaderResourceView,
                Next = setOriginalRenderTargetCommand
            };
            var drawFullScreenQuadCommand2 = new DrawCommand()
            {
                VertexCount = 4,
                StartVertexLocation = 0,
                Next = setTextureToBlurResourceCommand
            };
            // Pass 2 reads target 1 as binaryTexture and draws into target 2, producing the
            // outline texture that pass 7 samples afterwards.
            var selectOutlineBlurVPostPassCommand = new SetShaderProgramPassByIndexCommand()
            {
                EffectTechnique = renderer.RenderHost.EffectsManager.GetEffect(renderer.RenderTechnique).GetTechniqueByName("RenderSceneWithOptionalOutlines"),
                ShaderProgramPassIndex = 2,
                Next = drawFullScreenQuadCommand2
            };
            var setBinaryTexture2ResourceCommand = new SetShaderProgramResourceVariableValueByNameCommand()
            {
                VariableName = "binaryTexture",
                VariableValue = _renderTargets.ElementAt(1).ShaderResourceView,
                Next = selectOutlineBlurVPostPassCommand
            };
            var setBlurTargetCommand2 = new SetRenderTargetViewCommand()
            {
                renderTargetView = _renderTargets.ElementAt(2).RenderTargetView,
                Next = setBinaryTexture2ResourceCommand
            };
            // Triangle strip with no input layout: each of the two 4-vertex draws binds no vertex
            // data of its own.
            var setPrimitiveTopologyCommand = new SetPrimitiveTopologyCommand()
            {
                PrimitiveTopology = PrimitiveTopology.TriangleStrip,
                Next = setBlurTargetCommand2
            };
            var setInputLayoutCommand = new SetInputLayoutCommand()
            {
                InputLayout = null,
                Next = setPrimitiveTopologyCommand
            };
            var setOutlineColorVariableCommand = new SetShaderProgramVariableValueByNameCommand()
            {
                VariableName = "outlineColor",
                VariableValue = Color.Green.ToColor4(),
                Next = setInputLayoutCommand
            };
            var setBinaryTexture3ResourceCommand = new SetShaderProgramResourceVariableValueByNameCommand()
            {
                VariableName = "binaryTexture",
                VariableValue = _renderTargets.ElementAt(1).ShaderResourceView,
                Next = setOutlineColorVariableCommand
            };
            // Head of the post-chain. In run order it rebinds the canvas color and depth views,
            // binds target 1 as binaryTexture, sets the outline color to green, sets the topology,
            // runs pass 2 into target 2, rebinds the canvas, and then runs pass 7.
            var setOriginalRenderTargetCommand2 = new SetRenderTargetViewCommand()
            {
                renderTargetView = renderContext.Canvas.ColorBufferView,
                depthStencilView = renderContext.Canvas.DepthStencilBufferView,
                Next = setBinaryTexture3ResourceCommand
            };

            // Only the chain heads are added to the lists; the remaining commands run through
            // Next.
            _selectedIfcProductsCommandBucket.PreCommands.Add(setBlurTargetCommand);
 
            _selectedIfcProductsCommandBucket.PostCommands.Add(setOriginalRenderTargetCommand2);
        }

        public override void Render(BackendRendererViewport3DX renderer, RenderContext renderContext)
        {
            // The base class render code will set up the render targets on first call before updating (clearing) them so...
            if (_renderTargets == null)
            {
                SetupRenderTargets(renderContext);
            }
            // Setup the command buckets pre and post commands
            UpdatePreAndPostCommands(renderer, renderContext);

            var renderActionContext = new RenderActionContext(renderer, renderContext);
            // Lights are found only one level deep, as Light3D items inside GroupModel3D
            // renderables.
            var lightModels =
                renderer.Renderables.OfType<GroupModel3D>()
                    .SelectMany(g => g.Items)
                    .OfType<Light3D>()
                    .ToList();

            // Set on every frame from the canvas size as floats, so the value follows resizes.
            renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique)
                .GetVariableByName("resolution")
                .AsVector()
                .Set(new Vector2((float)renderContext.Canvas.ActualWidth, (float)renderContext.Canvas.ActualHeight));

            // Binds the canvas views and clears the color buffer to transparent black. Depth is
            // not cleared here.
            renderContext.DeviceContext.Device.ImmediateContext.OutputMerger.SetTargets(renderContext.Canvas.DepthStencilBufferView, renderContext.Canvas.ColorBufferView);
            renderContext.Canvas.Device.ImmediateContext.ClearRenderTargetView(renderContext.Canvas.ColorBufferView, new Color4(0.0f, 0.0f, 0.0f, 0.0f));
 
            foreach (var renderable in lightModels)
            {
                renderable.Render(renderContext);
            }

            // One directional light along the camera look direction with w = 1, so the scene is
            // lit from the viewer. For example, looking down -Z gives (0, 0, -1, 1). This runs
            // after the light models render and before any bucket draws.
            SetupLights(renderer, renderContext, _ambientLight, 
                new[] { new Vector4(
                    (float) renderContext.Camera.LookDirection.X,
                    (float) renderContext.Camera.LookDirection.Y,
                    (float) renderContext.Camera.LookDirection.Z,
                    1f) },
                _lightColors,
                _lightTypes);

            _ifcBlueprintProductFragmentsCommandBucket.Render(renderer, renderContext);

            // Clear stencil buffer
            renderContext.Canvas.Device.ImmediateContext.ClearDepthStencilView(
                renderContext.Canvas.DepthStencilBufferView, DepthStencilClearFlags.Depth | DepthStencilClearFlags.Stencil, 1.0f, 0);

            // Depth was reset to 1.0 and stencil to 0 after the blueprint pass. Selected products
            // therefore pass the depth test against an empty buffer, and blueprint geometry in
            // front of them does not hide them.
            _selectedIfcProductsCommandBucket.Render(renderer, renderContext);

            // Decorators draw last, after the selected products.
            _decoratorGeometriesCommandBucket.Render(renderer, renderContext);
        }
        #endregion

    }
}
