// Replacement for xbim Essentials' IFC4 schema (Xbim.Ifc4), not served by NuGet here: only the defined types (measure resource)
// that 007's jobs, 001 and 008 use. Type ids are fixed because index files store them.

using System;
using System.Globalization;
using Xbim.Common;
using Xbim.Common.Metadata;
using Xbim.Ifc4.Interfaces;

namespace Xbim.Ifc4.MeasureResource
{
    [ExpressType("IfcLabel", 1)]
    public struct IfcLabel : IExpressValueType, IPersist, IIfcValue
    {
        private string _value;
        public IfcLabel(string value) => _value = value;
        public object Value => _value;
        public Type UnderlyingSystemType => typeof(string);
        public override string ToString() => _value ?? "";
        public static implicit operator IfcLabel(string value) => new IfcLabel(value);
        public static implicit operator string(IfcLabel value) => value._value;
        /// <summary>
        /// Parse ignores propIndex and nestedIndex and always takes StringVal, while xbim's
        /// IfcLabel throws a parser exception when propIndex is not 0. Every Parse in this file
        /// drops that check in the same way.
        /// </summary>
        public void Parse(int propIndex, IPropertyValue value, int[] nestedIndex) => _value = value.StringVal;
    }

    [ExpressType("IfcIdentifier", 2)]
    public struct IfcIdentifier : IExpressValueType, IPersist, IIfcValue
    {
        private string _value;
        public IfcIdentifier(string value) => _value = value;
        public object Value => _value;
        public Type UnderlyingSystemType => typeof(string);
        public override string ToString() => _value ?? "";
        public static implicit operator IfcIdentifier(string value) => new IfcIdentifier(value);
        public static implicit operator string(IfcIdentifier value) => value._value;
        public void Parse(int propIndex, IPropertyValue value, int[] nestedIndex) => _value = value.StringVal;
    }

    [ExpressType("IfcText", 3)]
    public struct IfcText : IExpressValueType, IPersist, IIfcValue
    {
        private string _value;
        public IfcText(string value) => _value = value;
        public object Value => _value;
        public Type UnderlyingSystemType => typeof(string);
        public override string ToString() => _value ?? "";
        public static implicit operator IfcText(string value) => new IfcText(value);
        public static implicit operator string(IfcText value) => value._value;
        public void Parse(int propIndex, IPropertyValue value, int[] nestedIndex) => _value = value.StringVal;
    }

    [ExpressType("IfcGloballyUniqueId", 4)]
    public struct IfcGloballyUniqueId : IExpressValueType, IPersist
    {
        private string _value;
        public IfcGloballyUniqueId(string value) => _value = value;
        public object Value => _value;
        public Type UnderlyingSystemType => typeof(string);
        public override string ToString() => _value ?? "";
        public static implicit operator IfcGloballyUniqueId(string value) => new IfcGloballyUniqueId(value);
        public static implicit operator string(IfcGloballyUniqueId value) => value._value;
        public void Parse(int propIndex, IPropertyValue value, int[] nestedIndex) => _value = value.StringVal;
    }

    [ExpressType("IfcReal", 5)]
    public struct IfcReal : IExpressValueType, IPersist, IIfcValue
    {
        private double _value;
        public IfcReal(double value) => _value = value;
        public object Value => _value;
        public Type UnderlyingSystemType => typeof(double);
        public override string ToString() => _value.ToString(CultureInfo.InvariantCulture);
        public static implicit operator IfcReal(double value) => new IfcReal(value);
        public static implicit operator double(IfcReal value) => value._value;
        public void Parse(int propIndex, IPropertyValue value, int[] nestedIndex) => _value = value.RealVal;
    }

    [ExpressType("IfcInteger", 6)]
    public struct IfcInteger : IExpressValueType, IPersist, IIfcValue
    {
        private long _value;
        public IfcInteger(long value) => _value = value;
        public object Value => _value;
        public Type UnderlyingSystemType => typeof(long);
        public override string ToString() => _value.ToString(CultureInfo.InvariantCulture);
        public static implicit operator IfcInteger(long value) => new IfcInteger(value);
        public static implicit operator long(IfcInteger value) => value._value;
        public void Parse(int propIndex, IPropertyValue value, int[] nestedIndex) => _value = value.IntegerVal;
    }

    [ExpressType("IfcBoolean", 7)]
    public struct IfcBoolean : IExpressValueType, IPersist, IIfcValue
    {
        private bool _value;
        public IfcBoolean(bool value) => _value = value;
        public object Value => _value;
        public Type UnderlyingSystemType => typeof(bool);
        public override string ToString() => _value ? "true" : "false";
        public static implicit operator IfcBoolean(bool value) => new IfcBoolean(value);
        public static implicit operator bool(IfcBoolean value) => value._value;
        public void Parse(int propIndex, IPropertyValue value, int[] nestedIndex) => _value = value.BooleanVal;
    }

    [ExpressType("IfcLengthMeasure", 8)]
    public struct IfcLengthMeasure : IExpressValueType, IPersist, IIfcValue
    {
        private double _value;
        public IfcLengthMeasure(double value) => _value = value;
        public object Value => _value;
        public Type UnderlyingSystemType => typeof(double);
        public override string ToString() => _value.ToString(CultureInfo.InvariantCulture);
        public static implicit operator IfcLengthMeasure(double value) => new IfcLengthMeasure(value);
        public static implicit operator double(IfcLengthMeasure value) => value._value;
        public void Parse(int propIndex, IPropertyValue value, int[] nestedIndex) => _value = value.RealVal;
    }

    [ExpressType("IfcPositiveLengthMeasure", 9)]
    public struct IfcPositiveLengthMeasure : IExpressValueType, IPersist, IIfcValue
    {
        private double _value;
        public IfcPositiveLengthMeasure(double value) => _value = value;
        public object Value => _value;
        public Type UnderlyingSystemType => typeof(double);
        public override string ToString() => _value.ToString(CultureInfo.InvariantCulture);
        public static implicit operator IfcPositiveLengthMeasure(double value) => new IfcPositiveLengthMeasure(value);
        public static implicit operator double(IfcPositiveLengthMeasure value) => value._value;
        public void Parse(int propIndex, IPropertyValue value, int[] nestedIndex) => _value = value.RealVal;
    }

    [ExpressType("IfcParameterValue", 10)]
    public struct IfcParameterValue : IExpressValueType, IPersist, IIfcValue, IIfcTrimmingSelect
    {
        private double _value;
        public IfcParameterValue(double value) => _value = value;
        public object Value => _value;
        public Type UnderlyingSystemType => typeof(double);
        public override string ToString() => _value.ToString(CultureInfo.InvariantCulture);
        public static implicit operator IfcParameterValue(double value) => new IfcParameterValue(value);
        public static implicit operator double(IfcParameterValue value) => value._value;
        public void Parse(int propIndex, IPropertyValue value, int[] nestedIndex) => _value = value.RealVal;
    }

    [ExpressType("IfcDimensionCount", 11)]
    public struct IfcDimensionCount : IExpressValueType, IPersist
    {
        private long _value;
        public IfcDimensionCount(long value) => _value = value;
        public object Value => _value;
        public Type UnderlyingSystemType => typeof(long);
        public override string ToString() => _value.ToString(CultureInfo.InvariantCulture);
        public static implicit operator IfcDimensionCount(long value) => new IfcDimensionCount(value);
        public static implicit operator long(IfcDimensionCount value) => value._value;
        public void Parse(int propIndex, IPropertyValue value, int[] nestedIndex) => _value = value.IntegerVal;
    }
}
