/*
 * Exercises the IFC reader end to end. A flat wrapper API is driven through one handle in a fixed
 * order: initialize, open with a progress callback, read, close, finalize. A ModelBuilder turns an
 * xbim model into a node tree and writes it as JSON, and the tests also check the ordering rules
 * of that tree. The wrapper calls return 0 on success and -1 on failure. Read hands back two
 * unmanaged buffers, a binary geometry stream and a UTF-8 JSON tree, which the tests copy out and
 * parse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using LorlaRel.IFC.Model;
using LorlaRel.IFC.Reader;
using Newtonsoft.Json.Linq;
using Xbim.Common;
using Xbim.Common.Geometry;
using Xbim.Ifc4;
using Xbim.Ifc4.Interfaces;
using Xbim.IO.FileModel;
using Xunit;

public class LorlaRelTests
{
    /// <summary>
    /// Copies size bytes from an unmanaged buffer returned by ifc_read into a managed array so it
    /// can be parsed; size is cast to int because Marshal.Copy takes an int length.
    /// </summary>
    private static byte[] Copy(IntPtr buffer, long size)
    {
        var bytes = new byte[size];
        Marshal.Copy(buffer, bytes, 0, (int)size);
        return bytes;
    }

    [Fact]
    public void HostOpensAndReadsAFileIntoGeometryAndAJsonTree()
    {
        using var sample = new SampleFile();
        DRAROVEL_IfcReader handle = null;
        // The handle starts null and ifc_initialize creates it through the ref parameter; every
        // later call takes that handle.
        Assert.Equal(0, DRAROVEL_IfcWrapper.ifc_initialize(ref handle));
        var progress = new List<(int, object)>();
        // Progress reports are collected as (percent, state) pairs, and the open is expected to
        // report 100 with a string state.
        Assert.Equal(0, DRAROVEL_IfcWrapper.ifc_open(handle, sample.Path, (p, s) => progress.Add((p, s))));
        Assert.Contains(progress, p => p.Item1 == 100 && p.Item2 is string);

        long wexSize = 0, jsonSize = 0;
        IntPtr wex = IntPtr.Zero, json = IntPtr.Zero;
        // The sizes and pointers are filled in by ifc_read: one buffer holds the binary geometry
        // and the other holds the JSON tree.
        Assert.Equal(0, DRAROVEL_IfcWrapper.ifc_read(handle, ref wexSize, ref wex, ref jsonSize, ref json));

        // geometry: the four boxes, moved so that the centre of the extent is at the origin
        var reader = new BinaryReader(new MemoryStream(Copy(wex, wexSize)));
        // The stream opens with three header integers that are compared against fixed values.
        Assert.Equal(new[] { 0x58425357, 1, 4 }, new[] { reader.ReadInt32(), reader.ReadInt32(), reader.ReadInt32() });
        // The next integer is 100, the same value the JSON tree gives as the wall's Id.
        Assert.Equal(100, reader.ReadInt32());
        // The extent below runs from (-200, 0, 0) to (8000, 6000, 6000), so its centre is (3900,
        // 3000, 3000), and negating that gives these three floats.
        Assert.Equal(new[] { -3900f, -3000f, -3000f }, new[] { reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle() });

        var root = JObject.Parse(System.Text.Encoding.UTF8.GetString(Copy(json, jsonSize)));
        // Extent is read by property order, so the three minima come first and the three maxima
        // follow.
        Assert.Equal(new JArray(-200.0, 0.0, 0.0, 8000.0, 6000.0, 6000.0),
            new JArray(root["Extent"].Select(p => ((JProperty)p).Value)));
        Assert.Equal(("IfcProject", "Small House", "2O2Fr$t4X7Zf8NOew3FLOH"), ((string)root["IfcType"], (string)root["Name"], (string)root["Guid"]));
        // The project holds exactly one site, which holds exactly one building; Single fails the
        // test if either level has more.
        var building = root["Elements"].Single()["Elements"].Single();
        Assert.Equal(new[] { "Ground Floor", "First Floor" }, building["Elements"].Select(s => (string)s["Name"]));
        var wall = building["Elements"][0]["Elements"][0];
        Assert.Equal(100, (int)wall["Id"]);
        var properties = wall["PropertySets"].Single()["Properties"];
        // A property without a value still appears with an empty Value, which is why FireRating
        // ends in an equals sign.
        Assert.Equal(new[] { "Reference=W-01", "IsExternal=true", "FireRating=" }, properties.Select(p => $"{p["Name"]}={p["Value"]}"));

        Assert.Equal(0, DRAROVEL_IfcWrapper.ifc_close(handle));
        Assert.IsAssignableFrom<IDisposable>(handle);
        Assert.Equal(0, DRAROVEL_IfcWrapper.ifc_finalize(handle));
    }

    [Fact]
    public void ErrorMessageTellsWhyAFileDidNotOpen()
    {
        using var sample = new SampleFile();
        // The sample is overwritten with plain text so that opening fails on the file's content
        // rather than on finding the file.
        File.WriteAllText(sample.Path, "just some text");
        DRAROVEL_IfcReader handle = null;
        DRAROVEL_IfcWrapper.ifc_initialize(ref handle);
        string error = null;
        // A failed open returns -1 and leaves the reason on the handle, where ifc_errmsg fetches
        // it; the progress callback may be null.
        Assert.Equal(-1, DRAROVEL_IfcWrapper.ifc_open(handle, sample.Path, null));
        DRAROVEL_IfcWrapper.ifc_errmsg(handle, ref error);
        Assert.Contains("not a Part-21 file", error);
        // The same handle is reused after a failed open, and for a missing file the message names
        // the file.
        Assert.Equal(-1, DRAROVEL_IfcWrapper.ifc_open(handle, Path.Combine(sample.Folder, "none.ifc"), null));
        DRAROVEL_IfcWrapper.ifc_errmsg(handle, ref error);
        Assert.Contains("none.ifc", error);
    }

    [Fact]
    public void VersionIsOne()
    {
        double version = 0;
        // The return value is the status, and the version itself comes back through the ref
        // argument.
        Assert.Equal(0, DRAROVEL_IfcWrapper.ifc_version(ref version));
        Assert.Equal(1.0, version);
    }

    [Fact]
    public void ExportWritesTheTreeToAFileReplacingAnyOlderOne()
    {
        using var sample = new SampleFile();
        var path = Path.Combine(sample.Folder, "tree.json");
        // The target is pre-filled so that if the export only overwrote the start of the file, the
        // leftover characters would make the parse below fail.
        File.WriteAllText(path, new string('x', 100000));
        using var model = new FileModel(sample.Path);
        var builder = new ModelBuilder();
        builder.Build(model.Instances.FirstOrDefault<IIfcProject>());
        // XbimRect3D takes a position and then a size, so ZMax is 3 + 10 = 13.
        builder.Export(path, new XbimRect3D(1, 2, 3, 10, 10, 10));
        var root = JObject.Parse(File.ReadAllText(path));
        Assert.Equal(13.0, (double)root["Extent"]["ZMax"]);
        Assert.Equal("Site", (string)root["Elements"][0]["Name"]);
    }

    [Fact]
    public void TreeRules()
    {
        // An empty in-memory IFC4 model; xbim requires new instances to be created inside a
        // transaction.
        using var model = new FileModel(new MemoryStream(), XbimSchemaVersion.Ifc4);
        using var txn = model.BeginTransaction("tree");
        var storey = model.Instances.New<IfcBuildingStorey>(s => s.Name = "Storey");
        var wall = model.Instances.New<IfcWall>();
        var slab = model.Instances.New<IfcSlab>(s => s.Name = "Slab");
        var part = model.Instances.New<IfcBuildingStorey>(s => s.Name = "Mezzanine");
        // The wall and slab are contained in the storey, while the mezzanine is part of it through
        // aggregation.
        model.Instances.New<IfcRelContainedInSpatialStructure>(r => { r.RelatingStructure = storey; r.RelatedElements.Add(wall); r.RelatedElements.Add(slab); });
        model.Instances.New<IfcRelAggregates>(r => { r.RelatingObject = storey; r.RelatedObjects.Add(part); });
        var empty = model.Instances.New<IfcPropertySet>(p => p.Name = "Pset_Empty");
        var noValue = model.Instances.New<IfcPropertySingleValue>(p => p.Name = "NoValue");
        var pset = model.Instances.New<IfcPropertySet>(p => { p.Name = "Pset_Values"; p.HasProperties.Add(noValue); });
        model.Instances.New<IfcRelDefinesByProperties>(r => { r.RelatedObjects.Add(wall); r.RelatingPropertyDefinition = empty; });
        model.Instances.New<IfcRelDefinesByProperties>(r => { r.RelatedObjects.Add(wall); r.RelatingPropertyDefinition = pset; });
        // Three property sets are attached to the wall in this order: an empty one, one with a
        // property that has no value, and an unnamed empty one.
        model.Instances.New<IfcRelDefinesByProperties>(r => { r.RelatedObjects.Add(wall); r.RelatingPropertyDefinition = model.Instances.New<IfcPropertySet>(); });

        var builder = new ModelBuilder();
        builder.Build(storey);
        // contained elements sorted by IFC type, then the decomposition
        Assert.Equal(new[] { "IfcSlab", "IfcWall", "IfcBuildingStorey" }, builder.Project.Elements.Select(e => e.IfcType));
        // IfcSlab sorts before IfcWall by type name even though the wall was created first, so the
        // wall ends up at index 1.
        var wallNode = builder.Project.Elements[1];
        // An unnamed wall yields a null Name rather than an empty string.
        Assert.Null(wallNode.Name);
        // Property sets keep the order they were attached in: an empty set lists nothing, a
        // property without a value shows an empty Value, and the unnamed set gives an empty
        // SetName.
        Assert.Equal(new[] { "Pset_Empty:", "Pset_Values:NoValue=", ":" },
            wallNode.PropertySets.Select(p => p.SetName + ":" + string.Join(",", p.Properties.Select(v => v.Name + "=" + v.Value))));

        // Building from null does not throw and still leaves a Project node, whose IfcType is
        // null.
        builder.Build(null);
        Assert.Null(builder.Project.IfcType);
    }
}
