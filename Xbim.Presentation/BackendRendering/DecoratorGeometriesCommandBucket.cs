/*
 * Keeps a list of draw-command chains for decorator geometries, along with a GUID-to-position map
 * so single entries can be found, replaced or removed. Each chain is paired with a key that holds
 * the pipeline state it needs. The two Add methods build a linked command chain for a mesh or a
 * billboard, append it with its key, and record its list position under the geometry's GUID.
 * CheckForPipelineStateChanges compares the previous command's key with the current one and sends
 * only the state that differs to the shader effect and device context, unless a full reset is
 * forced. Removal shifts the stored positions so the map and the list stay in step.
 */
using Hestis.SharpDX;
using Hestis.SharpDX.Commands;
using HelixToolkit.Wpf.SharpDX;
using SharpDX;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using System;
using System.Collections.Generic;
using System.Linq;
using Matrix = SharpDX.Matrix;
using PrimitiveTopology = SharpDX.Direct3D.PrimitiveTopology;

namespace Xbim.Presentation.BackendRendering
{
    /// <summary>
    /// Entries live in the base class's _commands field. The constructor sets it to a list so that
    /// list positions can serve as lookup indices.
    /// </summary>
    public class DecoratorGeometriesCommandBucket : CommandBucket<DecoratorGeometryKey>
    {
        /// <summary>
        /// Maps each decorator GUID to the position of its entry in Commands. Every add and every
        /// remove updates it along with the list.
        /// </summary>
        IDictionary<Guid, int> _commandsIndices;

        /// <summary>
        /// Typed view of the inherited _commands; the as-cast yields the List created in the
        /// constructor.
        /// </summary>
        private List<KeyValuePair<DecoratorGeometryKey, ICommand>> Commands { get => _commands as List<KeyValuePair<DecoratorGeometryKey, ICommand>>; }

        /// <summary>
        /// Looks up the position for the GUID and reads or overwrites that list entry. A GUID that
        /// is not in the map throws KeyNotFoundException from the dictionary indexer.
        /// </summary>
        public KeyValuePair<DecoratorGeometryKey, ICommand> this[Guid guid] { get => Commands[_commandsIndices[guid]]; set => Commands[_commandsIndices[guid]] = value; }

        public DecoratorGeometriesCommandBucket()
        {
            _commandsIndices = new Dictionary<Guid, int>();
            _commands = new List<KeyValuePair<DecoratorGeometryKey, ICommand>>();
        }

        /// <summary>
        /// Empties the map and the list together, so neither keeps positions that point into
        /// entries the other has dropped.
        /// </summary>
        public override void Clear()
        {
            _commandsIndices?.Clear();
            Commands?.Clear();
        }

        /// <summary>
        /// Each state is sent only when it differs between the two keys, so consecutive commands
        /// that share material, transform or layout skip repeated effect and device calls. Setting
        /// forceChangeOnAllPipelineStates sends every state regardless of the previous key.
        /// </summary>
        public override void CheckForPipelineStateChanges(BackendRendererViewport3DX renderer, RenderContext renderContext, DecoratorGeometryKey previousCommandKey, DecoratorGeometryKey currentCommandKey, bool forceChangeOnAllPipelineStates = false)
        {
            if (!previousCommandKey.CutByHeight.Equals(currentCommandKey.CutByHeight) | forceChangeOnAllPipelineStates)
                BackendDispatch.SetShaderProgramBoolVariableValue(renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "cutByHeight",
                    currentCommandKey.CutByHeight);

            if (previousCommandKey.MaterialShininess != currentCommandKey.MaterialShininess | forceChangeOnAllPipelineStates)
                BackendDispatch.SetShaderProgramVariableValue(renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "sMaterialShininess",
                    currentCommandKey.MaterialShininess);

            if (previousCommandKey.MaterialReflect != currentCommandKey.MaterialReflect | forceChangeOnAllPipelineStates) BackendDispatch.SetShaderProgramVariableValue(renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "vMaterialReflect",
                currentCommandKey.MaterialReflect);

            if (previousCommandKey.MaterialEmissive != currentCommandKey.MaterialEmissive | forceChangeOnAllPipelineStates)
                BackendDispatch.SetShaderProgramVariableValue(renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "vMaterialEmissive",
                    currentCommandKey.MaterialEmissive);

            if (previousCommandKey.MaterialAmbient != currentCommandKey.MaterialAmbient | forceChangeOnAllPipelineStates)
                BackendDispatch.SetShaderProgramVariableValue(renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "vMaterialAmbient",
                    currentCommandKey.MaterialAmbient);

            if (previousCommandKey.MaterialSpecular != currentCommandKey.MaterialSpecular | forceChangeOnAllPipelineStates)
                BackendDispatch.SetShaderProgramVariableValue(renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "vMaterialSpecular",
                    currentCommandKey.MaterialSpecular);

            if (previousCommandKey.MaterialDiffuse != currentCommandKey.MaterialDiffuse | forceChangeOnAllPipelineStates)
                BackendDispatch.SetShaderProgramVariableValue(renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "vMaterialDiffuse",
                    currentCommandKey.MaterialDiffuse);

            // The shader receives the geometry's own model matrix multiplied by the render
            // context's world matrix, not the raw model matrix.
            if (previousCommandKey.ModelMatrix != currentCommandKey.ModelMatrix | forceChangeOnAllPipelineStates)
                BackendDispatch.SetShaderProgramMatrixVariableValue(renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "mWorld",
                    currentCommandKey.ModelMatrix * renderContext.WorldMatrix);

            // Input layout and rasterizer state are compared by reference. Two distinct objects
            // with identical settings still count as a change and are set again.
            if (!ReferenceEquals(previousCommandKey.InputLayout, currentCommandKey.InputLayout) | forceChangeOnAllPipelineStates)
                BackendDispatch.SetInputLayout(renderContext.DeviceContext.Device.ImmediateContext, currentCommandKey.InputLayout);

            if (!ReferenceEquals(previousCommandKey.RasterizerState, currentCommandKey.RasterizerState) | forceChangeOnAllPipelineStates)
                BackendDispatch.SetRasterizerState(renderContext.DeviceContext.Device.ImmediateContext, currentCommandKey.RasterizerState);

            if (!previousCommandKey.PrimitiveTopology.Equals(currentCommandKey.PrimitiveTopology) | forceChangeOnAllPipelineStates)
                BackendDispatch.SetPrimitiveTopology(renderContext.DeviceContext.Device.ImmediateContext, currentCommandKey.PrimitiveTopology);
        }

        /// <summary>
        /// The key's material values are copied from the geometry's Phong material. Every mesh
        /// decorator is keyed as a triangle list with height cutting enabled.
        /// </summary>
        public void AddGeometryDecorator(BackendRendererViewport3DX renderer, RenderContext renderContext, ExposedMaterialGeometryModel3D decoratorGeometry)
        {
            var phongMaterial = decoratorGeometry.Material as PhongMaterial;
            // The chain is built from its end backwards because each command points to the next
            // one. Run from the head, it binds the vertex buffer, binds the index buffer as 32-bit
            // unsigned indices, selects pass 0 of the geometry's technique, then draws all indices
            // from the start.
            var drawIndexedCommand = new DrawIndexedCommand { IndexCount = decoratorGeometry.Geometry.Indices.Count, StartIndexLocation = 0, StartVertexLocation = 0, Next = null };
            var shaderProgramPassByIndexCommand = new SetShaderProgramPassByIndexCommand { EffectTechnique = decoratorGeometry.EffectTechnique, ShaderProgramPassIndex = 0, Next = drawIndexedCommand };
            var setIndexBufferCommand = new SetIndexBufferCommand { BufferProxy = decoratorGeometry.IndexBuffer, Format = Format.R32_UInt, Offset = 0, Next = shaderProgramPassByIndexCommand };
            var setVertexBufferCommand = new SetVertexBufferCommand { BufferProxy = decoratorGeometry.VertexBuffer, StructureSize = decoratorGeometry.VertexBuffer.StructureSize, Offset = 0, Next = setIndexBufferCommand };

            Commands.Add(new KeyValuePair<DecoratorGeometryKey, ICommand>(new DecoratorGeometryKey
            {
                GUID = decoratorGeometry.GUID,
                CutByHeight = true,
                MaterialShininess = phongMaterial.SpecularShininess,
                MaterialReflect = phongMaterial.ReflectiveColor,
                MaterialSpecular = phongMaterial.SpecularColor,
                MaterialEmissive = phongMaterial.EmissiveColor,
                MaterialAmbient = phongMaterial.AmbientColor,
                MaterialDiffuse = phongMaterial.DiffuseColor,
                ModelMatrix = decoratorGeometry.ModelMatrix,
                InputLayout = decoratorGeometry.VertexLayout,
                RasterizerState = decoratorGeometry.RasterizerState,
                PrimitiveTopology = PrimitiveTopology.TriangleList
            }, setVertexBufferCommand));

            // The entry was just appended, so its position is Count - 1. Dictionary.Add throws if
            // this GUID is already registered.
            _commandsIndices.Add(decoratorGeometry.GUID, Commands.Count - 1);
        }

        /// <summary>
        /// The chain binds the vertex buffer, sets the texture flags and bindings, then runs the
        /// pass and draw commands chosen by billboard type. No material values are set in this key,
        /// so those fields keep their defaults when compared in CheckForPipelineStateChanges.
        /// </summary>
        public void AddBillboardDecorator(BackendRendererViewport3DX renderer, RenderContext renderContext, ExposedBillboardTextModel3D decoratorGeometry)
        {
            var hasTexture = decoratorGeometry.Texture != null;
            var hasAlphaTexture = decoratorGeometry.AlphaTexture != null;

            ICommand setShaderProgramPassByNameCommand = null;
            // Simple uses pass 0 and FacingCamera uses pass 2, each drawing all positions in one
            // call. AlwaysFacingCamera draws two halves with different passes. A type not handled
            // here leaves the pass command null, so the chain ends after the texture bindings.
            switch (decoratorGeometry.BillboardType)
            {
                case BillboardType.Simple:
                case BillboardType.FacingCamera:
                    var drawCommand = new DrawCommand { VertexCount = decoratorGeometry.Geometry.Positions.Count, StartVertexLocation = 0, Next = null };
                    var shaderProgramPassByNameCommand = new SetShaderProgramPassByIndexCommand { EffectTechnique = decoratorGeometry.EffectTechnique, ShaderProgramPassIndex = decoratorGeometry.BillboardType == BillboardType.Simple ? 0 : 2, Next = drawCommand };

                    setShaderProgramPassByNameCommand = shaderProgramPassByNameCommand;

                    break;

                case BillboardType.AlwaysFacingCamera:

                    var positionsOnScreenCount = decoratorGeometry.Geometry.Positions.Count;

                    // This mode needs exactly eight positions. With any other count it breaks out
                    // with a null pass command, so the chain binds buffers and textures but issues
                    // no draw.
                    if (decoratorGeometry.Geometry.Positions.Count != 8)
                        break;

                    // Eight positions split into two groups of four, vertices 0 to 3 and 4 to 7.
                    // Under the triangle-strip topology set in the key, each group of four
                    // vertices forms two triangles, which make one quad.
                    positionsOnScreenCount /= 2;

                    var drawCommandBottom = new DrawCommand { VertexCount = positionsOnScreenCount, StartVertexLocation = 0, Next = null };
                    var shaderProgramPassByNameCommand1 = new SetShaderProgramPassByIndexCommand { EffectTechnique = decoratorGeometry.EffectTechnique, ShaderProgramPassIndex = 0, Next = drawCommandBottom };

                    // Execution runs pass 1 and draws the second half (start 4, count 4) first. It
                    // then runs pass 0 and draws the first half (start 0, count 4).
                    var drawCommandTop = new DrawCommand { VertexCount = positionsOnScreenCount, StartVertexLocation = positionsOnScreenCount, Next = shaderProgramPassByNameCommand1 };

                    var shaderProgramPassByNameCommand2 = new SetShaderProgramPassByIndexCommand { EffectTechnique = decoratorGeometry.EffectTechnique, ShaderProgramPassIndex = 1, Next = drawCommandTop };

                    setShaderProgramPassByNameCommand = shaderProgramPassByNameCommand2;

                    break;
            }

            // The alpha texture slot is bound with the alpha texture view, and only when an alpha
            // texture exists. The flag set just before it is always written, so the shader can tell
            // which case applies.
            var setShaderProgramResourceVariableValueByNameCommand2 = new SetShaderProgramResourceVariableValueByNameCommand { ShouldExecute = hasAlphaTexture, VariableName = "billboardAlphaTexture", VariableValue = decoratorGeometry.BillboardAlphaTextureView, Next = setShaderProgramPassByNameCommand };
            var setShaderProgramBoolVariableValueByNameCommand2 = new SetShaderProgramBoolVariableValueByNameCommand { VariableName = "bHasAlphaTexture", VariableValue = hasAlphaTexture, Next = setShaderProgramResourceVariableValueByNameCommand2 };
            // The main texture follows the same rule as the alpha texture. Its view is bound only
            // when it exists, while the bHasTexture flag before it is always sent.
            var setShaderProgramResourceVariableValueByNameCommand = new SetShaderProgramResourceVariableValueByNameCommand { ShouldExecute = hasTexture, VariableName = "billboardTexture", VariableValue = decoratorGeometry.BillboardTextureView, Next = setShaderProgramBoolVariableValueByNameCommand2 };
            var setShaderProgramBoolVariableValueByNameCommand = new SetShaderProgramBoolVariableValueByNameCommand { VariableName = "bHasTexture", VariableValue = hasTexture, Next = setShaderProgramResourceVariableValueByNameCommand };
            // This is the head of the chain and the command stored in the list; running from here
            // reaches every command down to the draws.
            var setVertexBufferCommand = new SetVertexBufferCommand { BufferProxy = decoratorGeometry.VertexBuffer, StructureSize = decoratorGeometry.VertexBuffer.StructureSize, Offset = 0, Next = setShaderProgramBoolVariableValueByNameCommand };

            // Only Simple billboards are drawn as a triangle list; FacingCamera and
            // AlwaysFacingCamera are drawn as triangle strips.
            Commands.Add(new KeyValuePair<DecoratorGeometryKey, ICommand>(new DecoratorGeometryKey
            {
                GUID = decoratorGeometry.GUID,
                CutByHeight = true,
                ModelMatrix = decoratorGeometry.ModelMatrix,
                InputLayout = decoratorGeometry.VertexLayout,
                RasterizerState = decoratorGeometry.RasterizerState,
                PrimitiveTopology = decoratorGeometry.BillboardType == BillboardType.Simple ? PrimitiveTopology.TriangleList : PrimitiveTopology.TriangleStrip
            }, setVertexBufferCommand));

            // As with meshes, the new entry sits at Count - 1, and a GUID already in the map makes
            // Add throw.
            _commandsIndices.Add(decoratorGeometry.GUID, Commands.Count - 1);
        }

        /// <summary>
        /// Presence is decided by the GUID map alone; the index found by the lookup is not used.
        /// </summary>
        public bool DecoratorGeometryExists(Guid guid)
        {
            if (!_commandsIndices.TryGetValue(guid, out int index))
                return false;
            return true;
        }

        /// <summary>
        /// Removing a GUID that is not in the map does nothing.
        /// </summary>
        public void RemoveDecoratorGeometry(Guid guid)
        {
            if (!_commandsIndices.TryGetValue(guid, out int index))
                return;

            // Every entry after the removed one moves down one place in the list, so its stored
            // position drops by one. For example, with A at 0, B at 1 and C at 2, removing B
            // leaves C mapped to 1. ToList takes a snapshot first so the dictionary is not changed
            // while it is being enumerated.
            _commandsIndices.Where(i => i.Value > index).ToList().ForEach(i => _commandsIndices[i.Key]--);

            // Removes the list entry equal to the pair at the looked-up position, then drops the
            // GUID from the map.
            _commands.Remove(Commands[index]);
            _commandsIndices.Remove(guid);
        }

    }
}
