// Stand-in for SharpDX's Effects11 wrapper (SharpDX.Direct3D11.Effects, not served by NuGet here):
// the effect, technique, pass and variable types that 008 and the renderer stand-ins name. It keeps
// the values set on variables; it compiles no shader and drives no device.
using System.Collections.Generic;

namespace SharpDX.Direct3D11
{
    /// <summary>
    /// Variables, techniques and passes are made on first lookup and cached, so any name or index
    /// succeeds, whereas SharpDX resolves them against the compiled effect. Every typed view of a
    /// variable writes to its one shared Value, and each Set replaces whatever was stored before.
    /// Apply does nothing.
    /// </summary>
    public class Effect
    {
        private readonly Dictionary<string, EffectVariable> _variables = new Dictionary<string, EffectVariable>();
        private readonly Dictionary<string, EffectTechnique> _techniques = new Dictionary<string, EffectTechnique>();

        public Effect(string name) => Name = name;
        public string Name { get; }

        public EffectVariable GetVariableByName(string name) =>
            _variables.TryGetValue(name, out var v) ? v : _variables[name] = new EffectVariable(name);

        public EffectTechnique GetTechniqueByName(string name) =>
            _techniques.TryGetValue(name, out var t) ? t : _techniques[name] = new EffectTechnique(name);
    }

    public class EffectTechnique
    {
        private readonly Dictionary<int, EffectPass> _passes = new Dictionary<int, EffectPass>();
        public EffectTechnique(string name) => Name = name;
        public string Name { get; }
        public EffectPass GetPassByIndex(int index) => _passes.TryGetValue(index, out var p) ? p : _passes[index] = new EffectPass(index);
    }

    public class EffectPass
    {
        public EffectPass(int index) => Index = index;
        public int Index { get; }
        /// <summary>Would set the pass's shaders and states on the context; the stand-in has none.</summary>
        public void Apply(DeviceContext context) { }
    }

    /// <summary>A named variable of the effect; the typed views share its value.</summary>
    public class EffectVariable
    {
        public EffectVariable(string name) => Name = name;
        public string Name { get; }
        public object Value { get; internal set; }
        public EffectVectorVariable AsVector() => new EffectVectorVariable(this);
        public EffectScalarVariable AsScalar() => new EffectScalarVariable(this);
        public EffectMatrixVariable AsMatrix() => new EffectMatrixVariable(this);
        public EffectShaderResourceVariable AsShaderResource() => new EffectShaderResourceVariable(this);
    }

    public class EffectVectorVariable
    {
        private readonly EffectVariable _variable;
        internal EffectVectorVariable(EffectVariable variable) => _variable = variable;
        public void Set<T>(T value) where T : struct => _variable.Value = value;
        public void Set<T>(T[] values) where T : struct => _variable.Value = values;
    }

    public class EffectScalarVariable
    {
        private readonly EffectVariable _variable;
        internal EffectScalarVariable(EffectVariable variable) => _variable = variable;
        public void Set(float value) => _variable.Value = value;
        public void Set(bool value) => _variable.Value = value;
        public void Set(int[] values) => _variable.Value = values;
    }

    public class EffectMatrixVariable
    {
        private readonly EffectVariable _variable;
        internal EffectMatrixVariable(EffectVariable variable) => _variable = variable;
        public void SetMatrix(Matrix value) => _variable.Value = value;
    }

    public class EffectShaderResourceVariable
    {
        private readonly EffectVariable _variable;
        internal EffectShaderResourceVariable(EffectVariable variable) => _variable = variable;
        public void SetResource(ShaderResourceView view) => _variable.Value = view;
    }
}
