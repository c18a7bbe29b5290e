/*
 * Records one Direct3D draw chain per opaque IFC product fragment, each in a fixed-size array slot
 * chosen by the fragment's Identifier. AddIfcProductFragment builds each chain starting from the
 * draw call. The stored head binds the vertex buffer, then the index buffer, then selects shader
 * pass 0, then draws. The key stored beside the chain holds the material, transform and device
 * state. CheckForPipelineStateChanges compares the previous and current keys and pushes only the
 * values that differ, unless a change is forced. The constructor count must exceed every
 * Identifier passed in, and Clear empties the slots without shrinking the array.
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
    /// Represents a command bucket that contains all the non translucid <see cref="IfcProductMeshGeometryFragment3D"/>.
    /// </summary>
    public class IfcNonTranslucidProductFragmentsCommandBucket : CommandBucket<IfcNonTranslucidProductFragmentsKey>
    {
        /// <summary>
        /// Gets the commands stored in the command bucket.
        /// </summary>
        public KeyValuePair<IfcNonTranslucidProductFragmentsKey, ICommand>[] Commands => _commands as KeyValuePair<IfcNonTranslucidProductFragmentsKey, ICommand>[];

        /// <summary>
        /// The count fixes the array length for the bucket's lifetime. Entries are written straight
        /// into the slot named by the fragment Identifier rather than appended, so the array is
        /// never resized.
        /// </summary>
        public IfcNonTranslucidProductFragmentsCommandBucket(int ifcNonTranslucidProductFragmentsCount)
        {
            _commands = new KeyValuePair<IfcNonTranslucidProductFragmentsKey, ICommand>[ifcNonTranslucidProductFragmentsCount];
        }

        /// <inheritdoc />
        public override void Clear()
        {
            // Array.Clear sets every slot to the default pair, a null command with a default key,
            // and keeps the length, so the same Identifiers remain usable for the next round of
            // adds.
            System.Array.Clear(Commands, 0, Commands.Length);
        }

        /// <inheritdoc />
        public override void CheckForPipelineStateChanges(BackendRendererViewport3DX renderer, HelixToolkit.Wpf.SharpDX.RenderContext renderContext, 
            IfcNonTranslucidProductFragmentsKey previousCommandKey, 
            IfcNonTranslucidProductFragmentsKey currentCommandKey, 
            bool forceChangeOnAllPipelineStates = false)
        {
            // Each check uses the non-short-circuiting | on two bools, which gives the same result
            // as ||. Passing forceChangeOnAllPipelineStates as true therefore pushes every value,
            // whatever the previous key held.
            if (previousCommandKey.CutByHeight != currentCommandKey.CutByHeight | forceChangeOnAllPipelineStates)
            {
                BackendDispatch.SetShaderProgramBoolVariableValue(
                    renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "cutByHeight", currentCommandKey.CutByHeight);
            }

            // Each material value goes to its own named effect variable and has its own
            // comparison, so a change in one color does not resend the others.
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
                // The key stores only the product's own ModelMatrix, and the render context's
                // world matrix is multiplied in here. Under SharpDX's row-vector convention, the
                // model transform is applied first and the world transform second.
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
        /// Creates the draw command first, then links each later command to the one before it
        /// through Next. The vertex-buffer command therefore ends up as the head that is stored in
        /// the slot.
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
            // visibility as they were when the fragment was added.
            setVertexBufferIfcProductFragment.Next = setIndexBufferId;

            // The as cast gives null for any material that is not a PhongMaterial, and reading
            // SpecularShininess from that null then throws NullReferenceException.
            var material = ifcProductFragment.Material as HelixToolkit.Wpf.SharpDX.PhongMaterial;

            // Assigning to the slot replaces any pair an earlier call stored for the same
            // Identifier, and an Identifier outside the array throws IndexOutOfRangeException. The
            // topology is always TriangleList.
            Commands[ifcProductFragment.Identifier] = new KeyValuePair<IfcNonTranslucidProductFragmentsKey, ICommand>(
                key: new IfcNonTranslucidProductFragmentsKey
                {
                    CutByHeight = ifcProductFragment.CutByHeight,
                    MaterialShininess = material.SpecularShininess,
                    MaterialReflect = material.ReflectiveColor,
                    MaterialSpecular = material.SpecularColor,
                    MaterialEmissive = material.EmissiveColor,
                    MaterialAmbient = material.AmbientColor,
                    MaterialDiffuse = material.DiffuseColor,

                    ModelMatrix = ifcProduct.ModelMatrix,
                    InputLayout = ifcProductFragment.VertexLayout,
                    RasterizerState = ifcProductFragment.RasterizerState,
                    PrimitiveTopology = PrimitiveTopology.TriangleList,
                }, 
                value: setVertexBufferIfcProductFragment
            );
        }
    }
}
