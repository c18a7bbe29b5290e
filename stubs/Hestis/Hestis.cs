// Stand-in for the Hestis.SharpDX renderer library (not available here): the backend renderer
// viewport, render targets, command buckets and render commands that 008 builds on. The renderer is
// not rebuilt. Buckets keep their commands and run them in order, each command making its Direct3D
// call through SharpDX; with no device here, none of it is run.
using System.Collections.Generic;
using System.Linq;
using global::SharpDX;
using global::SharpDX.Direct3D;
using global::SharpDX.Direct3D11;
using global::SharpDX.DXGI;
using Device = global::SharpDX.Direct3D11.Device;
using HelixToolkit.Wpf.SharpDX;
using Hestis.SharpDX.Commands;

namespace Hestis.SharpDX
{
    /// <summary>A viewport whose frames are drawn by a backend renderer.</summary>
    public class BackendRendererViewport3DX : Viewport3DX
    {
        /// <summary>
        /// RenderFrame hands a frame to the BackendRenderer set on the viewport and does nothing
        /// when none is set. Each bucket builds a RenderActionContext, whose effect is the
        /// viewport's effect for its current technique. Executing a Command runs its own step when
        /// ShouldExecute is set, then calls Next. Resizing a RenderTarget disposes its views and
        /// texture and rebuilds them from the stored description at the new size.
        /// MultiValueDictionary keeps a List per key, and CountAllValues sums their counts.
        /// </summary>
        public BackendRenderer BackendRenderer { get; set; }

        public void RenderFrame() => BackendRenderer?.Render(this, RenderContext);
    }

    public abstract class BackendRenderer
    {
        protected List<RenderTarget> _renderTargets;
        protected List<ICommandBucket> _commandBuckets;

        public IEnumerable<ICommandBucket> CommandBuckets => _commandBuckets;

        public abstract void Render(BackendRendererViewport3DX renderer, RenderContext renderContext);

        public void ClearCommandBuckets() => _commandBuckets?.ForEach(b => b.Clear());

        protected void UpdateRenderTargetsDimensions(Device device, int width, int height) =>
            _renderTargets?.ForEach(t => t.Resize(device, width, height));
    }

    /// <summary>A texture that can be drawn into and then read by a shader.</summary>
    public class RenderTarget
    {
        private Texture2DDescription _description;

        public RenderTarget(Device device, Texture2DDescription description)
        {
            _description = description;
            Create(device);
        }

        public Texture2D Texture { get; private set; }
        public RenderTargetView RenderTargetView { get; private set; }
        public ShaderResourceView ShaderResourceView { get; private set; }

        public void Resize(Device device, int width, int height)
        {
            _description.Width = width;
            _description.Height = height;
            ShaderResourceView?.Dispose();
            RenderTargetView?.Dispose();
            Texture?.Dispose();
            Create(device);
        }

        private void Create(Device device)
        {
            Texture = new Texture2D(device, _description);
            RenderTargetView = new RenderTargetView(device, Texture);
            ShaderResourceView = new ShaderResourceView(device, Texture);
        }
    }

    /// <summary>What a command runs against: the viewport and its render context.</summary>
    public class RenderActionContext
    {
        public RenderActionContext(BackendRendererViewport3DX renderer, RenderContext renderContext)
        {
            Renderer = renderer;
            RenderContext = renderContext;
        }
        public BackendRendererViewport3DX Renderer { get; }
        public RenderContext RenderContext { get; }
        public DeviceContext DeviceContext => RenderContext.DeviceContext.Device.ImmediateContext;
        public Effect Effect => Renderer.EffectsManager.GetEffect(Renderer.RenderTechnique);
    }

    /// <summary>Pipeline state changes that the buckets make between commands.</summary>
    public static class BackendDispatch
    {
        public static void SetShaderProgramBoolVariableValue(Effect effect, string name, bool value) => effect.GetVariableByName(name).AsScalar().Set(value);
        public static void SetShaderProgramVariableValue(Effect effect, string name, float value) => effect.GetVariableByName(name).AsScalar().Set(value);
        public static void SetShaderProgramVariableValue(Effect effect, string name, Color4 value) => effect.GetVariableByName(name).AsVector().Set(value);
        public static void SetShaderProgramMatrixVariableValue(Effect effect, string name, Matrix value) => effect.GetVariableByName(name).AsMatrix().SetMatrix(value);
        public static void SetInputLayout(DeviceContext context, InputLayout layout) => context.InputAssembler.InputLayout = layout;
        public static void SetRasterizerState(DeviceContext context, RasterizerState state) => context.Rasterizer.State = state;
        public static void SetPrimitiveTopology(DeviceContext context, PrimitiveTopology topology) => context.InputAssembler.PrimitiveTopology = topology;
    }
}

namespace Hestis.SharpDX.Commands
{
    /// <summary>
    /// One step of a chain of render commands. A step whose ShouldExecute is false does nothing itself
    /// but hands on to Next; a bucket leaves out an entry whose first step is not to be executed.
    /// </summary>
    public interface ICommand
    {
        ICommand Next { get; set; }
        bool ShouldExecute { get; set; }
        void Execute(RenderActionContext context);
    }

    public abstract class Command : ICommand
    {
        public ICommand Next { get; set; }
        public bool ShouldExecute { get; set; } = true;

        public void Execute(RenderActionContext context)
        {
            if (ShouldExecute)
                Run(context);
            Next?.Execute(context);
        }

        protected abstract void Run(RenderActionContext context);
    }

    public interface ICommandBucket
    {
        string DebugName { get; set; }
        void Clear();
        void Render(BackendRendererViewport3DX renderer, RenderContext renderContext);
    }

    /// <summary>
    /// Commands keyed by the pipeline state they need. Rendering runs the pre-commands, then each
    /// entry in sorted order after pushing the state that differs from the previous entry's key, then
    /// the post-commands.
    /// </summary>
    public abstract class CommandBucket<TKey> : ICommandBucket
    {
        protected ICollection<KeyValuePair<TKey, ICommand>> _commands;

        public ICollection<KeyValuePair<TKey, ICommand>> Commands { get => _commands; set => _commands = value; }
        public List<ICommand> PreCommands { get; set; } = new List<ICommand>();
        public List<ICommand> PostCommands { get; set; } = new List<ICommand>();
        public string DebugName { get; set; }

        public void ClearPreCommands() => PreCommands.Clear();
        public void ClearPostCommands() => PostCommands.Clear();
        public virtual void Clear() => _commands?.Clear();

        public virtual ICollection<KeyValuePair<TKey, ICommand>> Sort(ICollection<KeyValuePair<TKey, ICommand>> unorderedCommands) => unorderedCommands;

        public virtual void CheckForPipelineStateChanges(BackendRendererViewport3DX renderer, RenderContext renderContext,
            TKey previousCommandKey, TKey currentCommandKey, bool forceChangeOnAllPipelineStates = false) { }

        public virtual void Render(BackendRendererViewport3DX renderer, RenderContext renderContext)
        {
            var context = new RenderActionContext(renderer, renderContext);
            PreCommands.ForEach(c => c.Execute(context));
            var first = true;
            var previous = default(TKey);
            foreach (var entry in Sort(_commands ?? new List<KeyValuePair<TKey, ICommand>>()).Where(e => e.Value != null && e.Value.ShouldExecute))
            {
                CheckForPipelineStateChanges(renderer, renderContext, previous, entry.Key, first);
                entry.Value.Execute(context);
                previous = entry.Key;
                first = false;
            }
            PostCommands.ForEach(c => c.Execute(context));
        }
    }

    public class DrawCommand : Command
    {
        public int VertexCount { get; set; }
        public int StartVertexLocation { get; set; }
        protected override void Run(RenderActionContext context) => context.DeviceContext.Draw(VertexCount, StartVertexLocation);
    }

    public class DrawIndexedCommand : Command
    {
        public int IndexCount { get; set; }
        public int StartIndexLocation { get; set; }
        public int StartVertexLocation { get; set; }
        protected override void Run(RenderActionContext context) => context.DeviceContext.DrawIndexed(IndexCount, StartIndexLocation, StartVertexLocation);
    }

    public class ClearRenderTargetViewCommand : Command
    {
        public RenderTargetView renderTargetView;
        public Color4 color;
        protected override void Run(RenderActionContext context) => context.DeviceContext.ClearRenderTargetView(renderTargetView, color);
    }

    public class SetRenderTargetViewCommand : Command
    {
        public RenderTargetView renderTargetView;
        public DepthStencilView depthStencilView;
        protected override void Run(RenderActionContext context) => context.DeviceContext.OutputMerger.SetTargets(depthStencilView, renderTargetView);
    }

    public class SetShaderProgramPassByIndexCommand : Command
    {
        public EffectTechnique EffectTechnique { get; set; }
        public int ShaderProgramPassIndex { get; set; }
        protected override void Run(RenderActionContext context) => EffectTechnique?.GetPassByIndex(ShaderProgramPassIndex).Apply(context.DeviceContext);
    }

    public class SetShaderProgramResourceVariableValueByNameCommand : Command
    {
        public string VariableName { get; set; }
        public ShaderResourceView VariableValue { get; set; }
        protected override void Run(RenderActionContext context) => context.Effect.GetVariableByName(VariableName).AsShaderResource().SetResource(VariableValue);
    }

    public class SetShaderProgramVariableValueByNameCommand : Command
    {
        public string VariableName { get; set; }
        public Color4 VariableValue { get; set; }
        protected override void Run(RenderActionContext context) => context.Effect.GetVariableByName(VariableName).AsVector().Set(VariableValue);
    }

    public class SetShaderProgramBoolVariableValueByNameCommand : Command
    {
        public string VariableName { get; set; }
        public bool VariableValue { get; set; }
        protected override void Run(RenderActionContext context) => context.Effect.GetVariableByName(VariableName).AsScalar().Set(VariableValue);
    }

    public class SetPrimitiveTopologyCommand : Command
    {
        public PrimitiveTopology PrimitiveTopology { get; set; }
        protected override void Run(RenderActionContext context) => context.DeviceContext.InputAssembler.PrimitiveTopology = PrimitiveTopology;
    }

    public class SetInputLayoutCommand : Command
    {
        public InputLayout InputLayout { get; set; }
        protected override void Run(RenderActionContext context) => context.DeviceContext.InputAssembler.InputLayout = InputLayout;
    }

    public class SetIndexBufferCommand : Command
    {
        public IBufferProxy BufferProxy { get; set; }
        public Format Format { get; set; }
        public int Offset { get; set; }
        protected override void Run(RenderActionContext context) => context.DeviceContext.InputAssembler.SetIndexBuffer(BufferProxy?.Buffer, Format, Offset);
    }

    public class SetVertexBufferCommand : Command
    {
        public IBufferProxy BufferProxy { get; set; }
        public int StructureSize { get; set; }
        public int Offset { get; set; }
        protected override void Run(RenderActionContext context) =>
            context.DeviceContext.InputAssembler.SetVertexBuffers(0, new VertexBufferBinding(BufferProxy?.Buffer, StructureSize, Offset));
    }
}

namespace Hestis.Collections
{
    /// <summary>A dictionary that keeps any number of values per key.</summary>
    public class MultiValueDictionary<TKey, TValue> : Dictionary<TKey, ICollection<TValue>>
    {
        public int CountAllValues => Values.Sum(v => v.Count);

        public void Add(TKey key, TValue value)
        {
            if (!TryGetValue(key, out var values))
                Add(key, values = new List<TValue>());
            values.Add(value);
        }
    }
}
