/*
 * Builds, orders and replays draw-command chains for IFC product fragments drawn in blueprint
 * style, and sends pipeline state to the GPU only when it changes. AddIfcProductFragment stores
 * one pair per fragment, in the array slot given by its Identifier. Each pair holds a key with
 * shader and device state and a linked chain: set vertex buffer, set index buffer, select shader
 * pass, indexed draw. Sort reorders the collected pairs by entity type.
 * CheckForPipelineStateChanges then compares each key with the one before it and writes only the
 * values that differ.
 */
using Hestis.SharpDX;
using HelixToolkit.Wpf.SharpDX;
using System;
using System.Linq;
using System.Collections.Generic;
using Hestis.SharpDX.Commands;

namespace Xbim.Presentation.BackendRendering
{
    public class IfcBlueprintProductFragmentsCommandBucket : CommandBucket<IfcBlueprintProductFragmentsKey>
    {
        /// <summary>
        /// Views the inherited _commands storage as the array made in the constructor; slots are
        /// indexed by fragment Identifier, and a slot never filled holds a default pair with a null
        /// command.
        /// </summary>
        public KeyValuePair<IfcBlueprintProductFragmentsKey, ICommand>[] Commands
        {
            get { return _commands as KeyValuePair<IfcBlueprintProductFragmentsKey, ICommand>[]; }
        }

        public IfcBlueprintProductFragmentsCommandBucket(int ifcBlueprintProductFragmentsCount)
        {
            // The count fixes the capacity for good, so valid Identifiers run from 0 to count
            // minus one; a larger Identifier throws IndexOutOfRangeException when added.
            _commands = new KeyValuePair<IfcBlueprintProductFragmentsKey, ICommand>[ifcBlueprintProductFragmentsCount];
        }

        public override void Clear()
        {
			// Resets every slot to a default pair without shrinking the array, so the same bucket
			// can be refilled with the same Identifiers.
			Array.Clear(Commands, 0, Commands.Length);
        }

		/// <summary>
		/// Reorder commands by IFC entity type. Each ordering is stable, so doors are drawn last,
		/// preceded by windows, walls and columns, stairs and railings, and spaces.
		/// </summary>
		/// <param name="unorderedCommands">Unordered commands.</param>
        public override ICollection<KeyValuePair<IfcBlueprintProductFragmentsKey, ICommand>> Sort(ICollection<KeyValuePair<IfcBlueprintProductFragmentsKey, ICommand>> unorderedCommands)
        {
            // OrderBy on a bool puts false before true, and each later OrderBy becomes the primary
            // key while its stable sort keeps the earlier order among ties. A slab, a door, a wall
            // and a space therefore end as slab, space, wall, door, since the slab matches no
            // test. ToList materialises the result as a new list.
            return unorderedCommands
				.OrderBy(c => c.Key.IfcEntity is Xbim.Ifc4.Interfaces.IIfcSpace)
                .OrderBy(c => (c.Key.IfcEntity is Xbim.Ifc4.Interfaces.IIfcStair) || (c.Key.IfcEntity is Xbim.Ifc4.Interfaces.IIfcStairFlight) || (c.Key.IfcEntity is Xbim.Ifc4.Interfaces.IIfcRailing))
                .OrderBy(c => (c.Key.IfcEntity is Xbim.Ifc4.Interfaces.IIfcWall) || (c.Key.IfcEntity is Xbim.Ifc4.Interfaces.IIfcColumn))
                .OrderBy(c => c.Key.IfcEntity is Xbim.Ifc4.Interfaces.IIfcWindow)
                .OrderBy(c => c.Key.IfcEntity is Xbim.Ifc4.Interfaces.IIfcDoor)
                .ToList();
        }

		/// <summary>
		/// The forceChangeOnAllPipelineStates flag makes every block write its value whatever the
		/// comparison gives, for when the device state cannot be assumed to match
		/// previousCommandKey.
		/// </summary>
		public override void CheckForPipelineStateChanges(BackendRendererViewport3DX renderer, RenderContext renderContext, IfcBlueprintProductFragmentsKey previousCommandKey, IfcBlueprintProductFragmentsKey currentCommandKey, bool forceChangeOnAllPipelineStates = false)
		{
			if (previousCommandKey.CutByHeight != currentCommandKey.CutByHeight || forceChangeOnAllPipelineStates)
			{
				BackendDispatch.SetShaderProgramBoolVariableValue(
					renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique),
					"cutByHeight",
					currentCommandKey.CutByHeight);
			}

			// The non-short-circuit | gives the same result as || here, because both operands are
			// plain bools.
			if (previousCommandKey.MaterialShininess != currentCommandKey.MaterialShininess | forceChangeOnAllPipelineStates)
			{
				BackendDispatch.SetShaderProgramVariableValue(
					renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique),
					"sMaterialShininess",
					currentCommandKey.MaterialShininess);
			}

			if (previousCommandKey.MaterialReflect != currentCommandKey.MaterialReflect | forceChangeOnAllPipelineStates)
			{
				BackendDispatch.SetShaderProgramVariableValue(
					renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique),
					"vMaterialReflect",
					currentCommandKey.MaterialReflect);
			}

			if (previousCommandKey.MaterialSpecular != currentCommandKey.MaterialSpecular | forceChangeOnAllPipelineStates)
			{
				BackendDispatch.SetShaderProgramVariableValue(
					renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique),
					"vMaterialSpecular",
					currentCommandKey.MaterialSpecular);
			}

			if (previousCommandKey.MaterialEmissive != currentCommandKey.MaterialEmissive | forceChangeOnAllPipelineStates)
			{
				BackendDispatch.SetShaderProgramVariableValue(
					renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique),
					"vMaterialEmissive",
					currentCommandKey.MaterialEmissive);
			}

			if (previousCommandKey.MaterialAmbient != currentCommandKey.MaterialAmbient | forceChangeOnAllPipelineStates)
			{
				BackendDispatch.SetShaderProgramVariableValue(
					renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique),
					"vMaterialAmbient",
					currentCommandKey.MaterialAmbient);
			}

			if (previousCommandKey.MaterialDiffuse != currentCommandKey.MaterialDiffuse | forceChangeOnAllPipelineStates)
			{
				BackendDispatch.SetShaderProgramVariableValue(
					renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique),
					"vMaterialDiffuse",
					currentCommandKey.MaterialDiffuse);
			}

			// The shader gets the product's model matrix combined with the context's world matrix,
			// not the model matrix alone, so a change to either needs this product recomputed.
			if (previousCommandKey.ModelMatrix != currentCommandKey.ModelMatrix | forceChangeOnAllPipelineStates)
			{
				BackendDispatch.SetShaderProgramMatrixVariableValue(
					renderContext.Canvas.EffectsManager.GetEffect(renderer.RenderTechnique),
					"mWorld",
					currentCommandKey.ModelMatrix * renderContext.WorldMatrix);
			}

			// Layouts and rasterizer states are compared by reference, so two distinct but equal
			// objects still cause a state write.
			if (!ReferenceEquals(previousCommandKey.InputLayout, currentCommandKey.InputLayout) | forceChangeOnAllPipelineStates)
			{
				BackendDispatch.SetInputLayout(renderContext.DeviceContext.Device.ImmediateContext, currentCommandKey.InputLayout);
			}

			if (!ReferenceEquals(previousCommandKey.RasterizerState, currentCommandKey.RasterizerState) | forceChangeOnAllPipelineStates)
			{
				BackendDispatch.SetRasterizerState(renderContext.DeviceContext.Device.ImmediateContext, currentCommandKey.RasterizerState);
			}

			if (previousCommandKey.PrimitiveTopology != currentCommandKey.PrimitiveTopology | forceChangeOnAllPipelineStates)
			{
				BackendDispatch.SetPrimitiveTopology(renderContext.DeviceContext.Device.ImmediateContext, currentCommandKey.PrimitiveTopology);
			}
		}

		/// <summary>
		/// The chain is built from its last command back to its head, so each command's Next
		/// already exists when it is created; the draw covers all of the fragment's indices from
		/// offset zero.
		/// </summary>
		public void AddIfcProductFragment(BackendRendererViewport3DX renderer, RenderContext renderContext, IfcProductMeshGeometry3D ifcProduct, IfcProductMeshGeometryFragment3D ifcProductFragment)
		{
			// Commands
			DrawIndexedCommand drawIndexedCmd = new DrawIndexedCommand()
			{
				IndexCount = ifcProductFragment.Geometry.Indices.Count,
				StartIndexLocation = 0,
				StartVertexLocation = 0,
				Next = null
			};

			// Every fragment uses the fixed pass 4 of its own effect technique.
			SetShaderProgramPassByIndexCommand setShaderProgramPassByIndexCmd = new SetShaderProgramPassByIndexCommand()
			{
				EffectTechnique = ifcProductFragment.EffectTechnique,
				ShaderProgramPassIndex = 4,
				Next = drawIndexedCmd
			};

			SetIndexBufferCommand setIndexBufferCmd = new SetIndexBufferCommand()
			{
				BufferProxy = ifcProductFragment.IndexBuffer,
				Format = SharpDX.DXGI.Format.R32_UInt,
				Offset = 0,
				Next = setShaderProgramPassByIndexCmd
			};

			// Only the head command carries ShouldExecute, taken once from both IsRendering flags
			// at the moment the fragment is added.
			SetVertexBufferCommand setVertexBufferCmd = new SetVertexBufferCommand()
			{
				ShouldExecute = ifcProduct.IsRendering && ifcProductFragment.IsRendering,
				BufferProxy = ifcProductFragment.VertexBuffer,
				StructureSize = ifcProductFragment.VertexBuffer.StructureSize,
				Offset = 0,
				Next = setIndexBufferCmd
			};

			// A material that is not a PhongMaterial gives null here, and the reads below then
			// throw NullReferenceException.
			PhongMaterial material = ifcProductFragment.Material as PhongMaterial;
			// Writing by Identifier replaces any earlier pair for the same fragment, so adding a
			// fragment again rebuilds its key and chain in place.
			Commands[ifcProductFragment.Identifier] =
				new KeyValuePair<IfcBlueprintProductFragmentsKey, ICommand>(
					new IfcBlueprintProductFragmentsKey()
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
						PrimitiveTopology = SharpDX.Direct3D.PrimitiveTopology.TriangleList,
						IfcEntity = ifcProductFragment.IfcEntity
					},
					setVertexBufferCmd);
		}
    }
}
