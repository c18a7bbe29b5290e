/*
 * Draws one frame of an IFC model scene into the canvas. It sorts product fragments, decorators,
 * selected products and hovered products into separate command buckets. Render sets camera and
 * light values on the shared effect, clears the canvas and draws a gradient background, then
 * drains the buckets in a fixed order. Selected and hovered products are drawn into an offscreen
 * mask that is then blurred and composited as a coloured outline. That work is done by command
 * chains that are rebuilt on each frame and hung before and after those two buckets. Render
 * creates the render targets on its first call, and the chains rely on their order in
 * _renderTargets.
 */
using System.Collections.Generic;
using System.Linq;
using Hestis.SharpDX;
using Hestis.SharpDX.Commands;
using HelixToolkit.Wpf.SharpDX;
using SharpDX;
using SharpDX.Direct3D11;
using SharpDX.Mathematics.Interop;
using Device = SharpDX.Direct3D11.Device;
using Effect = SharpDX.Direct3D11.Effect;
using Xbim.Ifc2x3.Interfaces;

namespace Xbim.Presentation.BackendRendering
{
    public partial class IfcSceneBackendRenderer : BackendRenderer
    {
        /// <summary>
        /// Three color targets, all built from the same texture description. They are stored in
        /// _renderTargets in this order, and the outline chains reach them by position: 1 is the
        /// binary mask and 2 is the blurred mask.
        /// </summary>
        protected RenderTarget _screenRenderTarget;
        protected RenderTarget _offScreenBinaryTarget;
        protected RenderTarget _outlineRenderTarget;

        /// <summary>
        /// Passed to SetupLights on every Render call as the ambient term.
        /// </summary>
        protected readonly Color4 _ambientLight = new Color4(0.75f, 0.75f, 0.75f, 1.0f);
        /// <summary>
        /// Parallel one-element arrays that go with the single light direction Render builds from
        /// the camera, so light 0 has this colour and type 1.
        /// </summary>
        protected readonly Color4[] _lightColors = new[] { new Color4(0.35f, 0.35f, 0.35f, 1.0f)};
        protected readonly int[] _lightTypes = new[] {1};

        /// <summary>
        /// Read by RenderBackground on each frame, so a change made through SetGradientColors shows
        /// on the next Render.
        /// </summary>
        protected Color4 _gradientColor1 = Color4.White;
        protected Color4 _gradientColor2 = new Color4(0.137f, 0.137f, 0.137f, 1.0f);

        /// <summary>
        /// The space bucket uses the translucent bucket type but is filled and drawn separately
        /// from the other translucent fragments.
        /// </summary>
        protected IfcNonTranslucidProductFragmentsCommandBucket _ifcNonTranslucidProductFragmentsCommandBucket;
        protected IfcTranslucidProductFragmentsCommandBucket _ifcTranslucidProductFragmentsCommandBucket;
        protected IfcTranslucidProductFragmentsCommandBucket _ifcSpaceFragmentsCommandBucket;
        protected SelectedIfcProductsCommandBucket _selectedIfcProductsCommandBucket;
        protected MouseOverIfcProductsCommandBucket _mouseOverIfcProductsCommandBucket;
        protected DecoratorGeometriesCommandBucket _decoratorGeometriesCommandBucket;

        public void SetGradientColors(Color gradientColor1, Color gradientColor2)
        {
            _gradientColor1 = gradientColor1.ToColor4();
            _gradientColor2 = gradientColor2.ToColor4();
        }

        /// <summary>
        /// The three counts are passed straight to the constructors of the matching fragment
        /// buckets.
        /// </summary>
        public IfcSceneBackendRenderer(int ifcNonTranslucidProductFragmentsCount, int ifcTranslucidProductFragmentsCount, int ifcSpaceFragmentsCount)
        {
            SetupCommandBuckets(ifcNonTranslucidProductFragmentsCount, ifcTranslucidProductFragmentsCount, ifcSpaceFragmentsCount);
        }

        /// <summary>
        /// Products are split per fragment, so one product can end up in several buckets.
        /// </summary>
        public void AddIfcProduct(BackendRendererViewport3DX renderer,
            RenderContext renderContext,
            IfcProductMeshGeometry3D ifcProduct)
        {
            // The query is lazy and is evaluated twice, once by Any and once by the loop.
            // Fragments with no positions are skipped by both.
            var ifcProductMeshGeometryFragments = ifcProduct.Children.OfType<IfcProductMeshGeometryFragment3D>().Where(f => f.Geometry.Positions.Count > 0);
            if (!ifcProductMeshGeometryFragments.Any()) return;

            // The product is only subscribed when it has at least one non-empty fragment. A
            // product with only empty fragments gets no handler.
            ifcProduct.PropertyChanged += IfcProduct_PropertyChanged;
            // Routing order: a space always goes to the space bucket, whatever its alpha.
            // Otherwise OriginalAlpha decides, so 0.5 goes to the translucent bucket and exactly
            // 1.0 goes to the non-translucent one.
            foreach (var ifcProductMeshGeometryFragment in ifcProductMeshGeometryFragments)
            {
                //if the fragment is for a space we always add it to the space bucket
                if (ifcProductMeshGeometryFragment.IfcEntity is IIfcSpace)
                    _ifcSpaceFragmentsCommandBucket.AddIfcProductFragment(renderer, renderContext, ifcProduct, ifcProductMeshGeometryFragment);
                else
                {
                    //it is not space so we add to normal queues
                    if (ifcProductMeshGeometryFragment.OriginalAlpha < 1.0)
                        _ifcTranslucidProductFragmentsCommandBucket.AddIfcProductFragment(renderer, renderContext, ifcProduct, ifcProductMeshGeometryFragment);
                    else
                        _ifcNonTranslucidProductFragmentsCommandBucket.AddIfcProductFragment(renderer, renderContext, ifcProduct, ifcProductMeshGeometryFragment);
                }
            }
        }
        
        /// <summary>
        /// Only queues the product. Its outline comes from the pre and post chains that
        /// UpdatePreAndPostCommands attaches to this bucket.
        /// </summary>
        public void AddSelectedIfcProduct(BackendRendererViewport3DX renderer,
            RenderContext renderContext,
            IfcProductMeshGeometry3D ifcProduct)
        {
            _selectedIfcProductsCommandBucket.AddProductCommand(renderer, renderContext, ifcProduct);
        }

        /// <summary>
        /// Same as the selection path, but it goes to the mouse-over bucket, whose chains use a
        /// lighter outline colour.
        /// </summary>
        public void AddMouseOverIfcProduct(BackendRendererViewport3DX renderer,
            RenderContext renderContext,
            IfcProductMeshGeometry3D ifcProduct)
        {
            _mouseOverIfcProductsCommandBucket.AddProductCommand(renderer, renderContext, ifcProduct);
        }

        public void AddDecoratorGeometry(BackendRendererViewport3DX renderer, RenderContext renderContext, ExposedMaterialGeometryModel3D decoratorGeometry)
        {
            // Subscribing before adding lets later Transform or selection changes update this
            // decorator's key in the bucket.
            decoratorGeometry.PropertyChanged += DecoratorGeometry_PropertyChanged;
            _decoratorGeometriesCommandBucket.AddGeometryDecorator(renderer, renderContext, decoratorGeometry);
        }

        /// <summary>
        /// The handler is attached through the ExposedMaterialGeometryModel3D type, which is the
        /// type DecoratorGeometry_PropertyChanged casts its sender to, so billboard changes go
        /// through the same key update.
        /// </summary>
        public void AddDecoratorGeometry(BackendRendererViewport3DX renderer, RenderContext renderContext, ExposedBillboardTextModel3D decoratorGeometry)
        {
            ((ExposedMaterialGeometryModel3D)decoratorGeometry).PropertyChanged += DecoratorGeometry_PropertyChanged;
            _decoratorGeometriesCommandBucket.AddBillboardDecorator(renderer, renderContext, decoratorGeometry);
        }

        /// <summary>
        /// Handlers are not detached here. Late events from a removed decorator stop at the
        /// existence check in DecoratorGeometry_PropertyChanged.
        /// </summary>
        public void RemoveDecoratorGeometry(System.Guid guid)
        {
            _decoratorGeometriesCommandBucket.RemoveDecoratorGeometry(guid);
        }

        protected void DecoratorGeometry_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var decoratorGeometry = sender as ExposedMaterialGeometryModel3D;
            // Senders of any other type are ignored.
            if (decoratorGeometry == null) return;
            // Guards against events from decorators that were removed or never added.
            if (!_decoratorGeometriesCommandBucket.DecoratorGeometryExists(decoratorGeometry.GUID)) return;

            // The bucket entry is a key/command pair. Only the key is edited here, and the command
            // is kept as it is.
            var commandBucketEntry = _decoratorGeometriesCommandBucket[decoratorGeometry.GUID];
            var decoratorGeometryKey = commandBucketEntry.Key;
            var command = commandBucketEntry.Value;
            switch (e.PropertyName)
            {
                // A transform change only refreshes the model matrix stored in the key.
                case "Transform":
                    decoratorGeometryKey.ModelMatrix = decoratorGeometry.ModelMatrix;
                    break;
                // Hover and selection changes are handled alike: all six Phong material values are
                // copied again from the current material, which is assumed to be a PhongMaterial.
                case "IsMouseHovering":
                case "IsSelected":
                    {
                        var material = decoratorGeometry.Material as PhongMaterial;
                        decoratorGeometryKey.MaterialShininess = material.SpecularShininess;
                        decoratorGeometryKey.MaterialReflect = material.ReflectiveColor;
                        decoratorGeometryKey.MaterialSpecular = material.SpecularColor;
                        decoratorGeometryKey.MaterialEmissive = material.EmissiveColor;
                        decoratorGeometryKey.MaterialAmbient = material.AmbientColor;
                        decoratorGeometryKey.MaterialDiffuse = material.DiffuseColor;
                    } break;
            }

            // KeyValuePair is immutable, so the pair is rebuilt and stored back. For any other
            // property name, the unchanged key is written back as it was.
            _decoratorGeometriesCommandBucket[decoratorGeometry.GUID] = new KeyValuePair<DecoratorGeometryKey, ICommand>(decoratorGeometryKey, command);
        }

        /// <summary>
        /// Called lazily from Render, so it needs a live device and the current canvas size.
        /// </summary>
        public void SetupRenderTargets(RenderContext renderContext)
        {
            var device = renderContext.DeviceContext.Device;
            _screenRenderTarget = new RenderTarget(device, IfcSceneBackendRendererTexture2DDescriptions.ColorBufferDescription);
            _offScreenBinaryTarget = new RenderTarget(device, IfcSceneBackendRendererTexture2DDescriptions.ColorBufferDescription);
            _outlineRenderTarget = new RenderTarget(device, IfcSceneBackendRendererTexture2DDescriptions.ColorBufferDescription);
            //for debugging
            _screenRenderTarget.RenderTargetView.DebugName = "_screenRenderTarget";
            _offScreenBinaryTarget.RenderTargetView.DebugName = "_offScreenBinaryTarget";
            _outlineRenderTarget.RenderTargetView.DebugName = "_blurRenderTarget";

            // The order of this list is part of the contract: UpdatePreAndPostCommands reads index
            // 1 as the binary mask and index 2 as the blur target.
            _renderTargets = new List<RenderTarget>
            {
                _screenRenderTarget,
                _offScreenBinaryTarget,
                _outlineRenderTarget
            };

            // Sizes are truncated to int, so a canvas 800.7 wide gives targets 800 wide.
            UpdateRenderTargetsDimensions(device, (int)renderContext.ActualWidth, (int)renderContext.ActualHeight);
        }

        /// <summary>
        /// Calling this again replaces every bucket, so anything added earlier is dropped.
        /// </summary>
        public void SetupCommandBuckets(int ifcNonTranslucidProductFragmentsCount,  int ifcTranslucidProductFragmentsCount, int ifcSpaceProductFragmentsCount)
        {
            _ifcNonTranslucidProductFragmentsCommandBucket = new IfcNonTranslucidProductFragmentsCommandBucket(ifcNonTranslucidProductFragmentsCount);
            _ifcTranslucidProductFragmentsCommandBucket = new IfcTranslucidProductFragmentsCommandBucket(ifcTranslucidProductFragmentsCount);
            _ifcSpaceFragmentsCommandBucket = new IfcTranslucidProductFragmentsCommandBucket(ifcSpaceProductFragmentsCount);
            _selectedIfcProductsCommandBucket = new SelectedIfcProductsCommandBucket();
            _mouseOverIfcProductsCommandBucket = new MouseOverIfcProductsCommandBucket();
            _decoratorGeometriesCommandBucket = new DecoratorGeometriesCommandBucket();

            //for debugging
            _selectedIfcProductsCommandBucket.DebugName = "_selectedIfcProductsCommandBucket";
            _mouseOverIfcProductsCommandBucket.DebugName = "_mouseOverIfcProductsCommandBucket";
            _ifcSpaceFragmentsCommandBucket.DebugName = "_ifcSpaceFragmentsCommandBucket";

            // Lists all six buckets in creation order. Render itself calls each bucket's Render
            // directly in its own order.
            _commandBuckets = new List<ICommandBucket>
            {
                _ifcNonTranslucidProductFragmentsCommandBucket,
                _ifcTranslucidProductFragmentsCommandBucket,
                _ifcSpaceFragmentsCommandBucket,
                _selectedIfcProductsCommandBucket,
                _mouseOverIfcProductsCommandBucket,
                _decoratorGeometriesCommandBucket
            };
        }

        /// <summary>
        /// Writes straight into the effect of the renderer's technique. The arrays must be
        /// parallel, since index i of each describes light i.
        /// </summary>
        protected void SetupLights(BackendRendererViewport3DX renderer,
            RenderContext renderContext,
            Color4 ambientLightColor,
            Vector4[] lightDirections,
            Color4[] lightColors,
            int[] lightTypes)
        {
            // This effect is shared with the draws that follow, so the values stay in force until
            // something sets them again.
            var effect = renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique);
            effect.GetVariableByName("vLightAmbient").AsVector().Set(ambientLightColor);
            effect.GetVariableByName("vLightDir").AsVector().Set(lightDirections);
            effect.GetVariableByName("vLightColor").AsVector().Set(lightColors);
            effect.GetVariableByName("iLightType").AsScalar().Set(lightTypes);
        }

        /// <summary>
        /// Draws the background before any geometry, so everything drawn afterwards lands on top of
        /// it.
        /// </summary>
        protected void RenderBackground(BackendRendererViewport3DX renderer,
           RenderContext renderContext,
           Color4 gradientColor1,
           Color4 gradientColor2)
        {
            var effect = renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique);
            effect.GetVariableByName("GradientColor1").AsVector().Set(gradientColor1);
            effect.GetVariableByName("GradientColor2").AsVector().Set(gradientColor2);

            var immediateContext = renderContext.DeviceContext.Device.ImmediateContext;
            // Four vertices as a triangle strip make two triangles. Nothing here binds a vertex
            // buffer or input layout for the draw.
            immediateContext.InputAssembler.PrimitiveTopology = SharpDX.Direct3D.PrimitiveTopology.TriangleStrip;
            // Pass 3 of this technique is the one that uses the two gradient colours set just
            // above.
            renderer.RenderHost.EffectsManager.GetEffect(renderer.RenderTechnique).GetTechniqueByName("RenderSceneWithOptionalOutlines").GetPassByIndex(3).Apply(immediateContext);
            immediateContext.Draw(4, 0);
        }

        /// <summary>
        /// Rebuilds all four outline chains on every Render from the current canvas views and
        /// _renderTargets. Clearing first stops chains from earlier frames from piling up.
        /// </summary>
        protected void UpdatePreAndPostCommands(BackendRendererViewport3DX renderer,
            RenderContext renderContext)
        {
            _selectedIfcProductsCommandBucket.ClearPreCommands();
            _selectedIfcProductsCommandBucket.ClearPostCommands();
            _mouseOverIfcProductsCommandBucket.ClearPreCommands();
            _mouseOverIfcProductsCommandBucket.ClearPostCommands();

            // Chains are linked through Next, so each is written from its last command back to its
            // first, because every command needs its successor to exist already.
            var setRenderTargetViewForBlurRenderTargets = new ClearRenderTargetViewCommand
            {
                renderTargetView = _renderTargets.ElementAt(2).RenderTargetView,
                color = new Color4(0, 0, 0, 0),
                Next = null
            };

            var clearViewForBlurBinaryRenderTargets = new ClearRenderTargetViewCommand
            {
                renderTargetView = _renderTargets.ElementAt(1).RenderTargetView,
                color = new Color4(0, 0, 0, 0),
                Next = setRenderTargetViewForBlurRenderTargets
            };

            // Selection pre-chain: bind the binary mask (target 1) as output, then clear it and
            // the blur target (target 2) to transparent. The selected products then draw their
            // shapes into the mask.
            var setViewForOutlineRenderTargets = new SetRenderTargetViewCommand
            {
                renderTargetView = _renderTargets.ElementAt(1).RenderTargetView,
                Next = clearViewForBlurBinaryRenderTargets
            };

            var drawOutlineCommand = new DrawCommand
            {
                VertexCount = 4,
                StartVertexLocation = 0,
                Next = null,
            };

            // Pass 7 draws the second four-vertex strip of the chain onto the canvas, reading the
            // blurred mask as textureToBlur.
            var setTechniqueForOutlinePrepass = new SetShaderProgramPassByIndexCommand
            {
                EffectTechnique = renderer.RenderHost.EffectsManager.GetEffect(renderer.RenderTechnique).GetTechniqueByName("RenderSceneWithOptionalOutlines"),
                ShaderProgramPassIndex = 7,
                Next = drawOutlineCommand
            };

            // The canvas views are bound again before pass 7 is applied, so target 2 is no longer
            // an output while it is read.
            var setViewFromBareRenderTarget = new SetRenderTargetViewCommand
            {
                renderTargetView = renderContext.Canvas.ColorBufferView,
                depthStencilView = renderContext.Canvas.DepthStencilBufferView,
                Next = setTechniqueForOutlinePrepass
            };

            // Points textureToBlur at target 2, which pass 2 has just written.
            var bindSolidBlurTextureCommand = new SetShaderProgramResourceVariableValueByNameCommand
            {
                VariableName = "textureToBlur",
                VariableValue = _renderTargets.ElementAt(2).ShaderResourceView,
                Next = setViewFromBareRenderTarget
            };

            var drawOutlineCommand1 = new DrawCommand
            {
                VertexCount = 4,
                StartVertexLocation = 0,
                Next = bindSolidBlurTextureCommand,
            };

            // Pass 2 reads binaryTexture (target 1) and writes into target 2, which was bound as
            // output by the command before it.
            var setTechniqueForHorizontalBlurPass = new SetShaderProgramPassByIndexCommand
            {
                EffectTechnique = renderer.RenderHost.EffectsManager.GetEffect(renderer.RenderTechnique).GetTechniqueByName("RenderSceneWithOptionalOutlines"),
                ShaderProgramPassIndex = 2,
                Next = drawOutlineCommand1
            };

            var setBinaryTextureCommand = new SetShaderProgramResourceVariableValueByNameCommand
            {
                VariableName = "binaryTexture",
                VariableValue = _renderTargets.ElementAt(1).ShaderResourceView,
                Next = setTechniqueForHorizontalBlurPass
            };

            // Binding target 2 as output also takes target 1 off the output, so it can be read as
            // binaryTexture.
            var setViewForRawBluredArea = new SetRenderTargetViewCommand
            {
                renderTargetView = _renderTargets.ElementAt(2).RenderTargetView,
                Next = setBinaryTextureCommand
            };

            var setPrimitiveTopologyPassCommand = new SetPrimitiveTopologyCommand
            {
                PrimitiveTopology = SharpDX.Direct3D.PrimitiveTopology.TriangleStrip,
                Next = setViewForRawBluredArea
            };

            var setInputLayoutCommand = new SetInputLayoutCommand
            {
                InputLayout = null,
                Next = setPrimitiveTopologyPassCommand
            };

            // Selected products are outlined in green. The mouse-over chain sets light green at
            // this step.
            var setOutlineColorCommand = new SetShaderProgramVariableValueByNameCommand
            {
                VariableName = "outlineColor",
                VariableValue = Color.Green.ToColor4(),
                Next = setInputLayoutCommand
            };

            // binaryTexture is set here and again later in the chain, both times to target 1.
            var bindRawTextureCommand = new SetShaderProgramResourceVariableValueByNameCommand
            {
                VariableName = "binaryTexture",
                VariableValue = _renderTargets.ElementAt(1).ShaderResourceView,
                Next = setOutlineColorCommand
            };

            // Selection post-chain, in run order: rebind the canvas color and depth, set outline
            // colour, input layout and topology, run pass 2 from target 1 into target 2, then run
            // pass 7 from target 2 onto the canvas.
            var setViewFromBareRenderTargetForSelection = new SetRenderTargetViewCommand
            {
                renderTargetView = renderContext.Canvas.ColorBufferView,
                depthStencilView = renderContext.Canvas.DepthStencilBufferView,
                Next = bindRawTextureCommand
            };

            // The mouse-over chains repeat the selection chains step for step on the same two
            // targets. This works because the mouse-over bucket renders only after the selection
            // chain has finished.
            var clearBlurRenderTargetForMouseOver = new ClearRenderTargetViewCommand
            {
                renderTargetView = _renderTargets.ElementAt(2).RenderTargetView,
                color = new Color4(0, 0, 0, 0),
                Next = null
            };

            var clearBinaryRenderTargetForMouseOver = new ClearRenderTargetViewCommand
            {
                renderTargetView = _renderTargets.ElementAt(1).RenderTargetView,
                color = new Color4(0, 0, 0, 0),
                Next = clearBlurRenderTargetForMouseOver
            };

            var setViewForMouseOverOutlineRenderTargets = new SetRenderTargetViewCommand
            {
                renderTargetView = _renderTargets.ElementAt(1).RenderTargetView,
                Next = clearBinaryRenderTargetForMouseOver
            };

            var drawMouseOverOutlineCommand = new DrawCommand
            {
                VertexCount = 4,
                StartVertexLocation = 0,
                Next = null,
            };

            var setTechniqueForMouseOverOutlinePrepass = new SetShaderProgramPassByIndexCommand
            {
                EffectTechnique = renderer.RenderHost.EffectsManager.GetEffect(renderer.RenderTechnique).GetTechniqueByName("RenderSceneWithOptionalOutlines"),
                ShaderProgramPassIndex = 7,
                Next = drawMouseOverOutlineCommand
            };

            var setViewFromBareRenderTargetForMouseOver = new SetRenderTargetViewCommand
            {
                renderTargetView = renderContext.Canvas.ColorBufferView,
                depthStencilView = renderContext.Canvas.DepthStencilBufferView,
                Next = setTechniqueForMouseOverOutlinePrepass
            };

            var bindMouseOverSolidBlurTextureCommand = new SetShaderProgramResourceVariableValueByNameCommand
            {
                VariableName = "textureToBlur",
                VariableValue = _renderTargets.ElementAt(2).ShaderResourceView,
                Next = setViewFromBareRenderTargetForMouseOver
            };

            var drawMouseOverOutlineCommand1 = new DrawCommand
            {
                VertexCount = 4,
                StartVertexLocation = 0,
                Next = bindMouseOverSolidBlurTextureCommand,
            };

            var setTechniqueForMouseOverHorizontalBlurPass = new SetShaderProgramPassByIndexCommand
            {
                EffectTechnique = renderer.RenderHost.EffectsManager.GetEffect(renderer.RenderTechnique).GetTechniqueByName("RenderSceneWithOptionalOutlines"),
                ShaderProgramPassIndex = 2,
                Next = drawMouseOverOutlineCommand1
            };

            var setMouseOverBinaryTextureCommand = new SetShaderProgramResourceVariableValueByNameCommand
            {
                VariableName = "binaryTexture",
                VariableValue = _renderTargets.ElementAt(1).ShaderResourceView,
                Next = setTechniqueForMouseOverHorizontalBlurPass
            };

            var setViewForMouseOverRawBluredArea = new SetRenderTargetViewCommand
            {
                renderTargetView = _renderTargets.ElementAt(2).RenderTargetView,
                Next = setMouseOverBinaryTextureCommand
            };

            var setMouseOverPrimitiveTopologyCommand = new SetPrimitiveTopologyCommand
            {
                PrimitiveTopology = SharpDX.Direct3D.PrimitiveTopology.TriangleStrip,
                Next = setViewForMouseOverRawBluredArea
            };

            var setMouseOverInputLayoutCommand = new SetInputLayoutCommand
            {
                InputLayout = null,
                Next = setMouseOverPrimitiveTopologyCommand
            };

            // Mouse-over post-chain: the same sequence as the selection one, starting at the
            // colour step and using light green.
            var setMouseOverOutlineColorCommand = new SetShaderProgramVariableValueByNameCommand
            {
                VariableName = "outlineColor",
                VariableValue = Color.LightGreen.ToColor4(),
                Next = setMouseOverInputLayoutCommand
            };

            // Each bucket runs its pre-chain before drawing its products and its post-chain after,
            // so the products land in the mask between the two.
            _selectedIfcProductsCommandBucket.PreCommands.Add(setViewForOutlineRenderTargets);
            _selectedIfcProductsCommandBucket.PostCommands.Add(setViewFromBareRenderTargetForSelection);
            _mouseOverIfcProductsCommandBucket.PreCommands.Add(setViewForMouseOverOutlineRenderTargets);
            _mouseOverIfcProductsCommandBucket.PostCommands.Add(setMouseOverOutlineColorCommand);
        }

        /// <summary>
        /// Per-frame entry point. The order of the steps below decides what covers what on screen.
        /// </summary>
        public override void Render(BackendRendererViewport3DX renderer,
            RenderContext renderContext)
        {
            // Targets are created only on the first frame. After that, _renderTargets is not null
            // and this step is skipped.
            if (_renderTargets == null) SetupRenderTargets(renderContext);
            // Must follow target setup, because the chains reference the entries of
            // _renderTargets.
            UpdatePreAndPostCommands(renderer, renderContext);

            var renderActionContext = new RenderActionContext(renderer, renderContext);
            // Collects line geometry items found inside group models among the renderables. Other
            // item types are left for other passes.
            var ifcModels =
                 renderer.Renderables.OfType<GroupModel3D>().SelectMany(g => g.Items).OfType<LineGeometryModel3D>().ToList();
            var lights = renderer.Renderables.OfType<GroupModel3D>().SelectMany(g => g.Items).OfType<Light3D>().ToList();

            var effect = renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique);
            // Resolution, view and projection go into the shared effect before anything is drawn.
            effect.GetVariableByName("resolution").AsVector().Set(new Vector2((float)renderContext.Canvas.ActualWidth, (float)renderContext.Canvas.ActualHeight));
            effect.GetVariableByName("mView").AsMatrix().SetMatrix(renderContext.Camera.GetViewMatrix());
            // The aspect ratio is width over height, so a 1600 by 900 canvas gives about 1.78.
            effect.GetVariableByName("mProjection").AsMatrix().SetMatrix(renderContext.Camera.GetProjectionMatrix(renderContext.Canvas.ActualWidth / renderContext.Canvas.ActualHeight));

            var deviceContext = renderContext.DeviceContext;
            // Binds the canvas color and depth as outputs, and the background and bucket draws go
            // there.
            deviceContext.Device.ImmediateContext.OutputMerger.SetTargets(renderContext.Canvas.DepthStencilBufferView, renderContext.Canvas.ColorBufferView);

            // Only color is cleared here. Depth and stencil are cleared later, just before the
            // space fragments.
            renderContext.Canvas.Device.ImmediateContext.ClearRenderTargetView(renderContext.Canvas.ColorBufferView, new Color4(0, 0, 0, 0));

            foreach (var light3D in lights)
            {
                light3D.Render(renderContext);
            }

            // Set after the Light3D items render, so these values are the ones the effect holds
            // for the draws below. The single light direction is the camera's look direction with
            // w set to 1.
            SetupLights(renderer, renderContext,
                       _ambientLight,
                        new Vector4[] {
                            new Vector4((float)renderContext.Camera.LookDirection.X, (float)renderContext.Camera.LookDirection.Y, (float)renderContext.Camera.LookDirection.Z, 1) },
                        _lightColors,
                        _lightTypes);

            // Drawn after the lights but before any geometry.
            RenderBackground(renderer, renderContext, _gradientColor1, _gradientColor2);

            // Line models draw before every bucket.
            foreach (var ifcModel in ifcModels)
            {
                ifcModel.Render(renderContext);
            }

            _decoratorGeometriesCommandBucket.Render(renderer, renderContext);

            // Opaque fragments draw before translucent ones, so blending happens over finished
            // opaque colours.
            _ifcNonTranslucidProductFragmentsCommandBucket.Render(renderer, renderContext);
            _ifcTranslucidProductFragmentsCommandBucket.Render(renderer, renderContext);
            // Resetting depth to 1.0 and stencil to 0 means the spaces, selection and hover drawn
            // after this are not hidden by geometry drawn before it.
            renderContext.Canvas.Device.ImmediateContext.ClearDepthStencilView(renderContext.Canvas.DepthStencilBufferView, DepthStencilClearFlags.Depth | DepthStencilClearFlags.Stencil, 1.0f, 0);
            // Spaces draw after the depth reset, over whatever is already on screen.
            _ifcSpaceFragmentsCommandBucket.Render(renderer, renderContext);
            // The selected bucket runs before the mouse-over bucket, because the two reuse targets
            // 1 and 2 and each one clears them in its pre-chain.
            _selectedIfcProductsCommandBucket.Render(renderer, renderContext);
            _mouseOverIfcProductsCommandBucket.Render(renderer, renderContext);
        }
    }
}
