/*
 * Keeps a growable list of draw chains for the fragments of selected products, plus a map from
 * each fragment GUID to its list position so single entries can be read, replaced or removed.
 * AddProductCommand appends one chain per fragment child, each ending in shader pass 1. Each
 * chain's key holds the product matrix already multiplied by the world matrix, and a black
 * binaryTextureColor. RemoveProductCommand deletes a product's entries and shifts the stored
 * positions down. CheckForPipelineStateChanges pushes only the transform, device state and color
 * that differ from the previous key. The map and the list must always change together, and Clear
 * empties both.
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
    /// Represents a command bucket that contains all the selected <see cref="IfcProductMeshGeometryFragment3D"/>.
    /// </summary>
    public class SelectedIfcProductsCommandBucket : CommandBucket<SelectedOutlineProductKey>
    {
        // Used to map ProductFragment GUID to command index for remove or update operations
        public IDictionary<Guid, int> _commandsIndices;

        /// <summary>
        /// The cast works because the constructor stores a List in _commands. If another collection
        /// type were stored there, Commands would return null.
        /// </summary>
        public List<KeyValuePair<SelectedOutlineProductKey, ICommand>> Commands => _commands as List<KeyValuePair<SelectedOutlineProductKey, ICommand>>;

        /// <summary>
        /// Both accessors look up the GUID's list position first, so an unknown GUID throws
        /// KeyNotFoundException. The setter replaces the pair in place and leaves the map
        /// unchanged.
        /// </summary>
        public KeyValuePair<SelectedOutlineProductKey, ICommand> this[Guid guid]
        {
            get { return Commands[_commandsIndices[guid]]; }
            set { Commands[_commandsIndices[guid]] = value; }
        }

        /// <summary>
        /// Both the list and the map start empty, and the pre-command and post-command lists are
        /// created empty as well.
        /// </summary>
        public SelectedIfcProductsCommandBucket()
        {
            _commandsIndices = new Dictionary<Guid, int>();

            _commands = new List<KeyValuePair<SelectedOutlineProductKey, ICommand>>();
            PreCommands = new System.Collections.Generic.List<ICommand>();
            PostCommands = new System.Collections.Generic.List<ICommand>();
        } 

        /// <inheritdoc />
        public override void CheckForPipelineStateChanges(BackendRendererViewport3DX renderer, HelixToolkit.Wpf.SharpDX.RenderContext renderContext, 
            SelectedOutlineProductKey previousCommandKey, 
            SelectedOutlineProductKey currentCommandKey, 
            bool forceChangeOnAllPipelineStates = false)
        {
            // The world matrix is not multiplied in here, because AddProductCommand stores the
            // product matrix already combined with the render context's world matrix.
            if (previousCommandKey.ModelMatrix != currentCommandKey.ModelMatrix | forceChangeOnAllPipelineStates)
            {
                BackendDispatch.SetShaderProgramMatrixVariableValue(
                    renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "mWorld",
                    currentCommandKey.ModelMatrix);
            }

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

            // binaryTextureColor is set only when the color differs or a change is forced.
            if (previousCommandKey.binaryTextureColor != currentCommandKey.binaryTextureColor | forceChangeOnAllPipelineStates)
            {
                BackendDispatch.SetShaderProgramVariableValue(
                    renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique), "binaryTextureColor", currentCommandKey.binaryTextureColor);
            }
        }
        
        /// <summary>
        /// Appends one chain per fragment, built starting from the draw call so the vertex-buffer
        /// command is the head. Each chain selects pass 1 of the fragment's effect technique.
        /// </summary>
        public void AddProductCommand(BackendRendererViewport3DX renderer,  HelixToolkit.Wpf.SharpDX.RenderContext renderContext, IfcProductMeshGeometry3D ifcProduct)
        {
            // OfType keeps only the fragment children and skips any other child type.
            IEnumerable<IfcProductMeshGeometryFragment3D> ifcProductFragments = ifcProduct.Children.OfType<IfcProductMeshGeometryFragment3D>();
            // Computed once per product and shared by the keys of all its fragments.
            Matrix ifcProductModelMatrix = ifcProduct.ModelMatrix * renderContext.WorldMatrix;
            
            foreach (IfcProductMeshGeometryFragment3D ifcProductFragment in ifcProductFragments)
            {
                // Material
                var material = ifcProductFragment.Material;
                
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
                    ShaderProgramPassIndex = 1
                };
                setShaderProgramPassIfcProductFragment.Next = drawProductFragment;

                // --- Index Buffer
                SetIndexBufferCommand setIndexBufferId = new SetIndexBufferCommand
                {
                    BufferProxy = ifcProductFragment.IndexBuffer, 
                    Format = Format.R32_UInt,
                    Offset = 0, 
                };
                setIndexBufferId.Next = setShaderProgramPassIfcProductFragment;

                // --- Vertex Buffer
                SetVertexBufferCommand setVertexBufferIfcProductFragment = new SetVertexBufferCommand
                {
                    ShouldExecute = ifcProduct.IsRendering && ifcProductFragment.IsRendering, 
                    BufferProxy = ifcProductFragment.VertexBuffer,
                    StructureSize = ifcProductFragment.VertexBuffer.StructureSize,
                    Offset = 0,
                };
                setVertexBufferIfcProductFragment.Next = setIndexBufferId;

                var commandKeyCommandPair = new KeyValuePair<SelectedOutlineProductKey, ICommand>(
                    key: new SelectedOutlineProductKey
                    {
                        GUID= ifcProductFragment.GUID,
                        ModelMatrix = ifcProductModelMatrix,
                        InputLayout = ifcProductFragment.VertexLayout,
                        RasterizerState = ifcProductFragment.RasterizerState,
                        PrimitiveTopology = PrimitiveTopology.TriangleList,
                        binaryTextureColor = Color4.Black,
                    }, 
                    value: setVertexBufferIfcProductFragment
                );

                // --- CommandsBucket ---
                Commands.Add(commandKeyCommandPair); 
                
                // A fragment whose GUID is already mapped is still appended, but the map keeps its
                // earlier position. The indexer and RemoveProductCommand then reach only the first
                // entry for that GUID.
                if ( !_commandsIndices.ContainsKey(ifcProductFragment.GUID) ) 
                    _commandsIndices.Add(ifcProductFragment.GUID, Commands.Count - 1);
            }
        }

        /// <summary>
        /// Removes the entry of each fragment child whose GUID is mapped, and silently skips GUIDs
        /// that are not in the map.
        /// </summary>
        public void RemoveProductCommand(IfcProductMeshGeometry3D ifcProduct)
        {
            foreach (var ifcProductFragment in ifcProduct.Children.OfType<IfcProductMeshGeometryFragment3D>())
            {
                // Example: with A at 0, B at 1 and C at 2, removing B leaves the list as A, C. C's
                // stored position then drops from 2 to 1 so it still points at its own entry.
                if(_commandsIndices.TryGetValue(ifcProductFragment.GUID, out var index))
                {
                    Commands.RemoveAt(_commandsIndices[ifcProductFragment.GUID]);
                    // The decrement below takes a ToList snapshot first, because changing a
                    // Dictionary while enumerating it throws InvalidOperationException.
                    _commandsIndices.Remove(ifcProductFragment.GUID);
                
                    // Decrement indices greater than the removed index
                    _commandsIndices.Where(i => i.Value > index).ToList().ForEach(i => _commandsIndices[i.Key] -= 1);
                }
                
            }
        }

        /// <summary>
        /// Clears the map together with the list so no GUID is left pointing at a missing position.
        /// The ?. operators tolerate either field being null.
        /// </summary>
        public override void Clear()
        {
            _commandsIndices?.Clear();
            Commands?.Clear();
        }
    }
}
