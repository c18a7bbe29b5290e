/*
 * Builds and maintains the mouse-over outline draw list. Each fragment of a hovered IFC product
 * becomes a chain of commands (vertex buffer, index buffer, shader pass, indexed draw) stored with
 * a key that holds its matrix, layout, rasterizer state, topology and colour. AddProductCommand
 * appends these chains and records each fragment's list position and bounds. RemoveProductCommand
 * deletes them and shifts later positions down, and GetCentroid centres the union of the recorded
 * bounds. CheckForPipelineStateChanges reissues only the device and shader state that differs
 * between consecutive keys, and Clear resets all three collections together.
 */
using HelixToolkit.Wpf.SharpDX;
using Hestis.SharpDX.Commands;
using Hestis.SharpDX;
using SharpDX;
using SharpDX.Direct3D;
using SharpDX.Direct3D11;
using SharpDX.DXGI;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Xbim.Presentation.BackendRendering
{
    public class MouseOverIfcProductsCommandBucket : CommandBucket<MouseOverOutlineProductKey>
    {
        /// <summary>
        /// Maps each fragment GUID to its current position in Commands; it must stay in step with
        /// every insertion and removal, because the indexer and RemoveProductCommand read positions
        /// from it.
        /// </summary>
        public IDictionary<Guid, int> _commandsIndices;
        /// <summary>
        /// Fragment bounds per product GUID; a product's presence here also marks it as already
        /// added, so a second AddProductCommand for the same product does nothing.
        /// </summary>
        private Dictionary<Guid, List<BoundingBox>> productsBounds;

        /// <summary>
        /// Typed view of the base list; the as-cast yields null if _commands holds any other type,
        /// and the constructor assigns exactly this list type.
        /// </summary>
        public List<KeyValuePair<MouseOverOutlineProductKey, ICommand>> Commands { get => _commands as List<KeyValuePair<MouseOverOutlineProductKey, ICommand>>; }
        /// <summary>
        /// Looks up a command by fragment GUID; a GUID missing from the index map throws
        /// KeyNotFoundException.
        /// </summary>
        public KeyValuePair<MouseOverOutlineProductKey, ICommand> this[Guid guid]
        {
            get => Commands[_commandsIndices[guid]];
            set => Commands[_commandsIndices[guid]] = value;
        }

        public MouseOverIfcProductsCommandBucket()
        {

            _commandsIndices = new Dictionary<Guid, int>();
            _commands = new List<KeyValuePair<MouseOverOutlineProductKey, ICommand>>();
            PreCommands = new List<ICommand>(); PostCommands = new List<ICommand>();
            productsBounds = new Dictionary<Guid, List<BoundingBox>>();
        }

        public override void CheckForPipelineStateChanges(
            BackendRendererViewport3DX renderer, HelixToolkit.Wpf.SharpDX.RenderContext renderContext,
            MouseOverOutlineProductKey previousCommandKey, MouseOverOutlineProductKey currentCommandKey, bool forceChangeOnAllPipelineStates = false)
        {
            // Each check resends its state only when the current key differs from the previous one
            // or when forced, so consecutive fragments sharing a matrix or layout cause no extra
            // device calls; the matrix goes to the shader variable mWorld.
            if (previousCommandKey.ModelMatrix != currentCommandKey.ModelMatrix | forceChangeOnAllPipelineStates)
                BackendDispatch.SetShaderProgramMatrixVariableValue(
                    renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique),
                    "mWorld", currentCommandKey.ModelMatrix);

            if (previousCommandKey.InputLayout != currentCommandKey.InputLayout | forceChangeOnAllPipelineStates)
                BackendDispatch.SetInputLayout(renderContext.DeviceContext.Device.ImmediateContext,
                    currentCommandKey.InputLayout);

            if (previousCommandKey.RasterizerState != currentCommandKey.RasterizerState | forceChangeOnAllPipelineStates)
                BackendDispatch.SetRasterizerState(renderContext.DeviceContext.Device.ImmediateContext,
                    currentCommandKey.RasterizerState);

            if (previousCommandKey.PrimitiveTopology != currentCommandKey.PrimitiveTopology | forceChangeOnAllPipelineStates)
                BackendDispatch.SetPrimitiveTopology(renderContext.DeviceContext.Device.ImmediateContext,
                    currentCommandKey.PrimitiveTopology);

            // Every key built by AddProductCommand uses black, so in practice this colour is
            // resent only when forced.
            if (previousCommandKey.binaryTextureColor != currentCommandKey.binaryTextureColor | forceChangeOnAllPipelineStates)
                BackendDispatch.SetShaderProgramVariableValue(
                    renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique),
                    "binaryTextureColor", currentCommandKey.binaryTextureColor);
        }

        public void AddProductCommand(BackendRendererViewport3DX renderer, 
            HelixToolkit.Wpf.SharpDX.RenderContext renderContext, IfcProductMeshGeometry3D ifcProduct)
        {
            if (productsBounds.ContainsKey(ifcProduct.GUID)) return;
            productsBounds.Add(ifcProduct.GUID, new List<BoundingBox>());

            var children = ifcProduct.Children.OfType<IfcProductMeshGeometryFragment3D>();
            // The product transform is combined with the context world matrix once, and every
            // fragment key of this product shares the result.
            var productMatrix = ifcProduct.ModelMatrix * renderContext.WorldMatrix;
            foreach (var ifcProductFragment in children)
            {
                productsBounds[ifcProduct.GUID].Add(ifcProductFragment.Bounds);

                var material = ifcProductFragment.Material;
                // Draws the fragment's whole index buffer from offset zero; this is the tail of a
                // chain linked through Next, which is built back to front.
                var drawIndexedCommand = new DrawIndexedCommand()
                {
                    IndexCount = ifcProductFragment.Geometry.Indices.Count,
                    StartIndexLocation = 0,
                    StartVertexLocation = 0
                };
                // Selects the BinarySelection pass of the fragment's own technique before the
                // draw.
                var setShaderProgramPassCommand = new SetShaderProgramPassByIndexCommand()
                {
                    EffectTechnique = ifcProductFragment.EffectTechnique,
                    ShaderProgramPassIndex = SceneWithOptionalOutlinesTechniquePasses.BinarySelection,
                    Next = drawIndexedCommand
                };
                // Indices are bound as 32-bit unsigned integers, so the fragment's index buffer
                // must hold that format.
                var setIndexBufferCommand = new SetIndexBufferCommand()
                {
                    BufferProxy = ifcProductFragment.IndexBuffer,
                    Format = Format.R32_UInt,
                    Offset = 0,
                    Next = setShaderProgramPassCommand
                };
                // Head of the chain; ShouldExecute copies both IsRendering flags now, so later
                // visibility changes are not seen until the product is removed and added again.
                var setVertexBufferCommand = new SetVertexBufferCommand()
                {
                    ShouldExecute = ifcProduct.IsRendering && ifcProductFragment.IsRendering,
                    BufferProxy = ifcProductFragment.VertexBuffer,
                    StructureSize = ifcProductFragment.VertexBuffer.StructureSize,
                    Offset = 0,
                    Next = setIndexBufferCommand
                };

                Commands.Add(new KeyValuePair<MouseOverOutlineProductKey, ICommand>(
                    new MouseOverOutlineProductKey()
                    {
                        GUID = ifcProductFragment.GUID,
                        ModelMatrix = productMatrix,
                        InputLayout = ifcProductFragment.VertexLayout,
                        RasterizerState = ifcProductFragment.RasterizerState,
                        PrimitiveTopology = PrimitiveTopology.TriangleList,
                        binaryTextureColor = Color4.Black
                    },
                    setVertexBufferCommand));
                // The position is read right after the append, so it is the last index; a fragment
                // GUID already in the map makes Dictionary.Add throw after the command has been
                // appended.
                _commandsIndices.Add(ifcProductFragment.GUID, Commands.Count - 1);
            }
        }

        public void RemoveProductCommand(IfcProductMeshGeometry3D ifcProduct)
        {
            foreach (var ifcProductFragment in ifcProduct.Children.OfType<IfcProductMeshGeometryFragment3D>())
            {
                int commandIndex;
                var productFragmentGuid = ifcProductFragment.GUID;
                // Fragments that were never added are skipped.
                if (_commandsIndices.TryGetValue(productFragmentGuid, out commandIndex))
                {
                    // Shifts every later position down by one before the removal: with A=0, B=1,
                    // C=2, removing B makes C become 1. ToList materializes the matches first
                    // because the dictionary is written during the loop.
                    _commandsIndices.Where(i => i.Value > commandIndex)
                        .ToList().ForEach(i => _commandsIndices[i.Key] -= 1);
                    // The removed fragment's own entry was not shifted, so this still reads its
                    // original position.
                    Commands.RemoveAt(_commandsIndices[ifcProductFragment.GUID]);
                    _commandsIndices.Remove(ifcProductFragment.GUID);
                }
            }
            // The product's bounds are dropped even if none of its fragments had commands.
            productsBounds.Remove(ifcProduct.GUID);
        }

        public float[] GetCentroid()
        {
            // Seeds the merge with the first recorded box; with no bounds at all this is the
            // default box with zero corners, giving a centroid of 0,0,0.
            var mergedBounds = productsBounds.Values.SelectMany(b => b).FirstOrDefault();
            // Every box is merged, including the seed a second time, which leaves the union
            // unchanged.
            foreach (var bounds in productsBounds)
            {
                for (int i = 0; i < bounds.Value.Count; i++)
                {
                    var b = bounds.Value[i];
                    BoundingBox.Merge(ref mergedBounds, ref b, out mergedBounds);
                }
            }
            // Midpoint on each axis is min plus half the extent, e.g. X from 2 to 6 gives 2 + 4/2
            // = 4.
            return new float[] {
                (mergedBounds.Minimum.X + (mergedBounds.Maximum.X - mergedBounds.Minimum.X) / 2),
                (mergedBounds.Minimum.Y + (mergedBounds.Maximum.Y - mergedBounds.Minimum.Y) / 2),
                (mergedBounds.Minimum.Z + (mergedBounds.Maximum.Z - mergedBounds.Minimum.Z) / 2)
            };
        }

        /// <summary>
        /// Empties the command list, its index map and the product bounds together so they stay
        /// consistent.
        /// </summary>
        public override void Clear()
        {
            _commandsIndices?.Clear();
            Commands?.Clear();
            productsBounds?.Clear();
        }
    }
}
