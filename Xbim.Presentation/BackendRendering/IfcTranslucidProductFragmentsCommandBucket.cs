/*
 * Collects one Direct3D draw chain per translucent IFC product fragment in a fixed-size array slot
 * chosen by the fragment's Identifier, and orders the chains by distance before drawing.
 * AddIfcProductFragment builds each chain starting from the draw call, so the stored head binds
 * the vertex buffer, then the index buffer, then selects shader pass 0, then draws. Each chain's
 * key holds the material, transform, device state and the fragment's camera distance. Sort puts
 * the farthest key first. CheckForPipelineStateChanges then pushes only the state that differs
 * between consecutive keys, unless a change is forced. The constructor count must exceed every
 * Identifier used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hestis.SharpDX;
using Hestis.SharpDX.Commands;
using SharpDX;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;
using SharpDX.DXGI;

namespace Xbim.Presentation.BackendRendering
{
    /// <summary>
    /// Represents a command bucket that contains all the translucid <see cref="IfcProductMeshGeometryFragment3D"/>.
    /// </summary>
    public class IfcTranslucidProductFragmentsCommandBucket : CommandBucket<IfcTranslucidProductFragmentsKey>
    {
        /// <summary>
        /// Gets the commands stored in the command bucket.
        /// </summary>
        public KeyValuePair<IfcTranslucidProductFragmentsKey, ICommand>[] Commands => _commands as KeyValuePair<IfcTranslucidProductFragmentsKey, ICommand>[];

        /// <summary>
        /// The count fixes the array length for the bucket's lifetime. Entries are written straight
        /// into the slot named by the fragment Identifier rather than appended, so the array is
        /// never resized.
        /// </summary>
        public IfcTranslucidProductFragmentsCommandBucket(int ifcTranslucidProductFragmentsCount)
        {
            _commands = new KeyValuePair<IfcTranslucidProductFragmentsKey, ICommand>[ifcTranslucidProductFragmentsCount];
        }

        /// <inheritdoc />
        public override void Clear()
        {
            // Array.Clear sets every slot to the default pair, a null command with a default key,
            // and keeps the length, so the same Identifiers stay valid for later adds.
            System.Array.Clear(Commands, 0, Commands.Length);
        }

        /// <inheritdoc />
        public override ICollection<KeyValuePair<IfcTranslucidProductFragmentsKey, ICommand>> Sort(ICollection<KeyValuePair<IfcTranslucidProductFragmentsKey, ICommand>> unorderedCommands)
        {
            // Descending order draws the farthest fragment first and the nearest last, so blending
            // works back to front; the sort is stable, so fragments at equal distance keep their
            // incoming order.
            return unorderedCommands
                .OrderByDescending(c => c.Key.DistanceFromCamera)
                .ToList();
        }

        /// <inheritdoc />
        public override void CheckForPipelineStateChanges(BackendRendererViewport3DX renderer, HelixToolkit.Wpf.SharpDX.RenderContext renderContext, 
            IfcTranslucidProductFragmentsKey previousCommandKey, 
            IfcTranslucidProductFragmentsKey currentCommandKey, 
            bool forceChangeOnAllPipelineStates = false)
        {
            // Each check uses the non-short-circuiting | on two bools, which gives the same result
            // as ||. Forcing therefore pushes every value regardless of what the previous key
            // held.
            if (previousCommandKey.CutByHeight != currentCommandKey.CutByHeight | forceChangeOnAllPipelineStates)
            {
                BackendDispatch.SetShaderProgramBoolVariableValue(
                    renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "cutByHeight", currentCommandKey.CutByHeight);
            }

            // Sorting by distance ignores material, so consecutive keys can switch materials back
            // and forth. The separate per-value comparisons keep the sends down to the values that
            // actually differ between neighbours.
            if (previousCommandKey.MaterialShininess != currentCommandKey.MaterialShininess | forceChangeOnAllPipelineStates)
            {
                BackendDispatch.SetShaderProgramVariableValue(
                    renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "sMaterialShininess", currentCommandKey.MaterialShininess);
            }

            if (previousCommandKey.MaterialReflect != currentCommandKey.MaterialReflect | forceChangeOnAllPipelineStates)
            {
                BackendDispatch.SetShaderProgramVariableValue(
                    renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "vMaterialReflect", currentCommandKey.MaterialReflect);
            }

            if (previousCommandKey.MaterialSpecular != currentCommandKey.MaterialSpecular | forceChangeOnAllPipelineStates)
            {
                BackendDispatch.SetShaderProgramVariableValue(
                    renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "vMaterialSpecular", currentCommandKey.MaterialSpecular);
            }

            if (previousCommandKey.MaterialEmissive != currentCommandKey.MaterialEmissive | forceChangeOnAllPipelineStates)
            {
                BackendDispatch.SetShaderProgramVariableValue(
                    renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "vMaterialEmissive", currentCommandKey.MaterialEmissive);
            }

            if (previousCommandKey.MaterialAmbient != currentCommandKey.MaterialAmbient | forceChangeOnAllPipelineStates)
            {
                BackendDispatch.SetShaderProgramVariableValue(
                    renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "vMaterialAmbient", currentCommandKey.MaterialAmbient);
            }

            if (previousCommandKey.MaterialDiffuse != currentCommandKey.MaterialDiffuse | forceChangeOnAllPipelineStates)
            {
                BackendDispatch.SetShaderProgramVariableValue(
                    renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "vMaterialDiffuse", currentCommandKey.MaterialDiffuse);
            }

            if (previousCommandKey.ModelMatrix != currentCommandKey.ModelMatrix | forceChangeOnAllPipelineStates)
            {
                // The key holds only the product's own ModelMatrix, and the render context's world
                // matrix is multiplied in here. Under SharpDX's row-vector convention, the model
                // transform applies first.
                BackendDispatch.SetShaderProgramMatrixVariableValue(
                    renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "mWorld",
                    currentCommandKey.ModelMatrix * renderContext.WorldMatrix);
            }

            // Input layout, rasterizer state and topology are bound on the device's immediate
            // context rather than written to the effect. Each is compared with == on the key
            // values.
            if (!(previousCommandKey.InputLayout == currentCommandKey.InputLayout) | forceChangeOnAllPipelineStates)
            {
                BackendDispatch.SetInputLayout(renderContext.DeviceContext.Device.ImmediateContext, currentCommandKey.InputLayout);
            }

            if (!(previousCommandKey.RasterizerState == currentCommandKey.RasterizerState) | forceChangeOnAllPipelineStates)
            {
                BackendDispatch.SetRasterizerState(renderContext.DeviceContext.Device.ImmediateContext, currentCommandKey.RasterizerState);
            }

            if (!(previousCommandKey.PrimitiveTopology == currentCommandKey.PrimitiveTopology) | forceChangeOnAllPipelineStates)
            {
                BackendDispatch.SetPrimitiveTopology(renderContext.DeviceContext.Device.ImmediateContext, currentCommandKey.PrimitiveTopology);
            }
        }
        
        /// <summary>
        /// Creates the draw command first and links each later command to the one before it through
        /// Next, so the vertex-buffer command becomes the head stored in the slot.
        /// </summary>
        public void AddIfcProductFragment(BackendRendererViewport3DX renderer,  HelixToolkit.Wpf.SharpDX.RenderContext renderContext, IfcProductMeshGeometry3D ifcProduct, IfcProductMeshGeometryFragment3D ifcProductFragment)
        {
            // --- Draw
            DrawIndexedCommand drawProductFragment = new DrawIndexedCommand 
            { 
                IndexCount = ifcProductFragment.Geometry.Indices.Count,
                StartIndexLocation = 0, 
                StartVertexLocation = 0, 
            };

            // --- Shader
            SetShaderProgramPassByIndexCommand setShaderProgramPassIfcProductFragment = new SetShaderProgramPassByIndexCommand
            {
                EffectTechnique = ifcProductFragment.EffectTechnique,
                ShaderProgramPassIndex = 0
            };
            // The draw spans every index of the fragment's geometry, starting at index 0 and
            // vertex 0 of the fragment's own buffers.
            setShaderProgramPassIfcProductFragment.Next = drawProductFragment;

            // --- Index Buffer
            SetIndexBufferCommand setIndexBufferId = new SetIndexBufferCommand
            {
                BufferProxy = ifcProductFragment.IndexBuffer, 
                Format = Format.R32_UInt,
                Offset = 0, 
            };
            // R32_UInt means the index buffer is read as 32-bit unsigned integers.
            setIndexBufferId.Next = setShaderProgramPassIfcProductFragment;

            // --- Vertex Buffer
            SetVertexBufferCommand setVertexBufferIfcProductFragment = new SetVertexBufferCommand
            {
                ShouldExecute = ifcProduct.IsRendering && ifcProductFragment.IsRendering, 
                
                BufferProxy = ifcProductFragment.VertexBuffer,
                StructureSize = ifcProductFragment.VertexBuffer.StructureSize,
                Offset = 0,
            };
            // ShouldExecute is set only on the head command. It combines product and fragment
            // visibility as they were at the time of this call.
            setVertexBufferIfcProductFragment.Next = setIndexBufferId;


            // Assigning to the slot replaces any pair already stored for that Identifier, and an
            // Identifier outside the array throws IndexOutOfRangeException. The key keeps the
            // distance read at this moment, and Sort orders by that stored value. For example,
            // fragments stored at distances 12, 5 and 8 are drawn in the order 12, 8, 5.
            Commands[ifcProductFragment.Identifier] = new KeyValuePair<IfcTranslucidProductFragmentsKey, ICommand>(
                key: new IfcTranslucidProductFragmentsKey
                {
                    CutByHeight = ifcProductFragment.CutByHeight,
                    MaterialShininess = (ifcProductFragment.Material as HelixToolkit.Wpf.SharpDX.PhongMaterial).SpecularShininess,
                    MaterialReflect = (ifcProductFragment.Material as HelixToolkit.Wpf.SharpDX.PhongMaterial).ReflectiveColor,
                    MaterialSpecular = (ifcProductFragment.Material as HelixToolkit.Wpf.SharpDX.PhongMaterial).SpecularColor,
                    MaterialEmissive = (ifcProductFragment.Material as HelixToolkit.Wpf.SharpDX.PhongMaterial).EmissiveColor,
                    MaterialAmbient = (ifcProductFragment.Material as HelixToolkit.Wpf.SharpDX.PhongMaterial).AmbientColor,
                    MaterialDiffuse = (ifcProductFragment.Material as HelixToolkit.Wpf.SharpDX.PhongMaterial).DiffuseColor,

                    ModelMatrix = ifcProduct.ModelMatrix,
                    InputLayout = ifcProductFragment.VertexLayout,
                    RasterizerState = ifcProductFragment.RasterizerState,
                    PrimitiveTopology = PrimitiveTopology.TriangleList,
                    
                    DistanceFromCamera = ifcProductFragment.DistanceFromCamera,
                }, 
                value: setVertexBufferIfcProductFragment
            );
        }
    }
}
