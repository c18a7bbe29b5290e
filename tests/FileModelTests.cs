/*
 * Exercises FileModel through xUnit facts against the sample house and a few inline texts. Each
 * fact makes its own temporary copy through SampleFile and opens models on it by path, as a zip,
 * from a stream or with an index. It then checks labels, counts, names and attribute values that
 * the sample holds. Edits go through BeginTransaction and are checked in two ways: by reopening
 * the file after Commit, or by comparing the file's bytes after RollBack or after a transaction
 * disposed without Commit. The remaining facts cover the inverse and entity caches, copying
 * between models, partial output and size, unit factors, ifcXML import, header logging and error
 * cases.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Microsoft.Extensions.Logging;
using Xbim.Common;
using Xbim.Common.Exceptions;
using Xbim.Ifc4;
using Xbim.Ifc4.Interfaces;
using Xbim.Ifc4.MeasureResource;
using Xbim.IO.FileModel;
using Xunit;

/// <summary>A private copy of the sample house for one test, deleted afterwards.</summary>
public sealed class SampleFile : IDisposable
{
    /// <summary>
    /// Copies data/house.ifc from the test output folder into a new temporary subdirectory, using
    /// the given file name. A test can then edit, zip or index its copy without touching the shared
    /// sample or another test's copy.
    /// </summary>
    public SampleFile(string name = "house.ifc")
    {
        Folder = Directory.CreateTempSubdirectory("ifc").FullName;
        Path = System.IO.Path.Combine(Folder, name);
        File.Copy(System.IO.Path.Combine(AppContext.BaseDirectory, "data", "house.ifc"), Path);
    }
    public string Folder { get; }
    public string Path { get; }
    /// <summary>
    /// Deletes the whole folder recursively, so any .idx, .ifczip or other file a test wrote beside
    /// the copy goes with it.
    /// </summary>
    public void Dispose() => Directory.Delete(Folder, true);
}

public class FileModelTests
{
    [Fact]
    public void OpensByPathZipAndStreamWithOrWithoutIndex()
    {
        using var sample = new SampleFile();
        using (var model = new FileModel(sample.Path))
            Assert.Equal("Small House", model.Instances.FirstOrDefault<IIfcProject>().Name.ToString());

        // The archive holds the same file under the entry name house.ifc, and the model opened
        // from the .ifczip path must see the sample's three walls.
        var zip = System.IO.Path.Combine(sample.Folder, "house.ifczip");
        using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            archive.CreateEntryFromFile(sample.Path, "house.ifc");
        using (var model = new FileModel(zip))
            Assert.Equal(3, model.Instances.CountOf<IfcWall>());

        // Writes an index for the sample into memory. The loop below then opens the file once with
        // no index (null, length 0) and once with this index, and both passes must give the same
        // storey and count.
        var index = new MemoryStream();
        using (var file = File.OpenRead(sample.Path))
            FileModel.CreateIndex(file, index);
        foreach (var indexStream in new[] { null, index })
        {
            using var file = File.OpenRead(sample.Path);
            // Writing left the MemoryStream positioned at its end, so it is rewound before the
            // model reads it. The null-conditional skips this on the pass without an index.
            indexStream?.Seek(0, SeekOrigin.Begin);
            // The third argument is the index length in bytes, which is 0 when no index is given.
            using var model = new FileModel(file, indexStream, (int)(indexStream?.Length ?? 0));
            Assert.Equal("Ground Floor", ((IIfcBuildingStorey)model.Instances[50]).Name.ToString());
            // The sample holds 48 entities, the figure the other facts also start from.
            Assert.Equal(48, model.Instances.Count);
        }
    }

    [Fact]
    public void CreateIndexWritesAnIndexFileTheModelReopensWith()
    {
        using var sample = new SampleFile();
        // The path overload writes the index beside the file with the .idx extension, which is
        // where the next line looks for it.
        FileModel.CreateIndex(sample.Path);
        var idx = System.IO.Path.ChangeExtension(sample.Path, ".idx");
        // The expected length is 4 + 48 * 15 = 724 bytes: a fixed 4 plus 15 for each of the
        // sample's 48 entities.
        Assert.Equal(4 + 48 * 15, new FileInfo(idx).Length);
        // No index is named here, yet the model opens with the house.idx written above; the
        // refusal at the end of this fact shows that this path overload reads that file.
        using (var model = new FileModel(sample.Path))
            Assert.Equal("South wall", ((IIfcWall)model.Instances[100]).Name.ToString());

        // a change committed through the index goes after the last entity, and the header stays
        using (var model = new FileModel(sample.Path))
        using (var txn = model.BeginTransaction("edit"))
        {
            ((IfcWall)model.Instances[100]).Name = "A south wall with a longer name";
            // The new name is longer than the stored one. The next assertion checks that the file
            // still begins with its ISO-10303-21 header after the commit.
            txn.Commit();
        }
        Assert.StartsWith("ISO-10303-21;", File.ReadAllText(sample.Path));
        // Points the model at an index file that was never written, so the house.idx made before
        // the commit is not used. The edited name, the untouched project and the count of 48 must
        // then come from the file as the commit left it.
        using (var model = new FileModel(sample.Path, indexFile: System.IO.Path.Combine(sample.Folder, "none.idx")))
        {
            Assert.Equal("A south wall with a longer name", ((IIfcWall)model.Instances[100]).Name.ToString());
            Assert.Equal("Small House", ((IIfcProject)model.Instances[1]).Name.ToString());
            Assert.Equal(48, model.Instances.Count);
        }

        // the index is what the model reads: one that is not an index is refused
        File.WriteAllBytes(idx, new byte[19]);
        // After house.idx is overwritten with bytes that are not an index, opening by path throws
        // ArgumentException rather than reading the entities.
        Assert.Throws<ArgumentException>(() => new FileModel(sample.Path));
    }

    [Fact]
    public void QueriesByClassInterfaceLabelAndCondition()
    {
        using var sample = new SampleFile();
        using var model = new FileModel(sample.Path);
        // LINQ Count() over the enumeration must agree with the Count property used in the other
        // facts.
        Assert.Equal(48, model.Instances.Count());
        Assert.Equal(3, model.Instances.OfType<IfcWall>().Count());
        // Four building elements are the three walls plus the IfcSlab at label 130. The query
        // reaches these subtypes both through the IIfcBuildingElement interface and through the
        // IfcBuildingElement class.
        Assert.Equal(4, model.Instances.OfType<IIfcBuildingElement>().Count());
        Assert.Equal(4, model.Instances.CountOf<IfcBuildingElement>());
        // This overload takes the type name as a string; the sample has two storeys, labels 50 and
        // 52.
        Assert.Equal(2, model.Instances.OfType("IfcBuildingStorey", false).Count());
        Assert.Equal(110, model.Instances.Where<IIfcWall>(w => w.Name?.ToString() == "West wall").Single().EntityLabel);
        // Only storey 52 has an Elevation above 1000 (the length unit is millimetres, per the
        // model factors fact), so it is the first match.
        Assert.Equal(52, model.Instances.FirstOrDefault<IIfcBuildingStorey>(s => s.Elevation > 1000).EntityLabel);
        Assert.IsType<IfcSlab>(model.Instances[130]);
        // No wall has this name, so FirstOrDefault with a condition gives null instead of
        // throwing.
        Assert.Null(model.Instances.FirstOrDefault<IIfcWall>(w => w.Name?.ToString() == "East wall"));
        // A label never used throws KeyNotFoundException. A deleted label, as the transaction
        // facts show, throws XbimException instead.
        Assert.Throws<KeyNotFoundException>(() => model.Instances[999]);
    }

    [Fact]
    public void AttributesAreReadOnFirstAccess()
    {
        using var sample = new SampleFile();
        using var model = new FileModel(sample.Path);
        var wall = (IfcWall)model.Instances[110];
        // Fetching by label leaves the wall inactive. Its first attribute read, Name, fills it
        // from the file and sets Activated.
        Assert.False(wall.Activated);
        Assert.Equal("West wall", wall.Name.ToString());
        Assert.True(wall.Activated);
        Assert.Equal("0pHZ7Y1Jz2kuNcR3LJHb0p", wall.GlobalId.ToString());
        Assert.Equal(IfcWallTypeEnum.STANDARD, wall.PredefinedType);
        var placement = (IIfcAxis2Placement3D)((IIfcLocalPlacement)wall.ObjectPlacement).RelativePlacement;
        // RefDirection is reached through two references from the wall's placement, and its ratios
        // come back as (0, 1, 0).
        Assert.Equal(new[] { 0.0, 1.0, 0.0 }, placement.RefDirection.DirectionRatios.Select(r => (double)r));
        var box = (IIfcBoundingBox)wall.Representation.Representations.Single().Items.Single();
        Assert.Equal(6000.0, (double)box.XDim);
        var site = (IIfcSite)model.Instances[30];
        // RefLatitude's integer list is read into long values 51, 30, 0.
        Assert.Equal(new long[] { 51, 30, 0 }, site.RefLatitude);
        Assert.Equal(IfcElementCompositionEnum.ELEMENT, site.CompositionType);
        var units = model.Instances.FirstOrDefault<IIfcUnitAssignment>().Units.Cast<IIfcSIUnit>();
        // The second SI unit has no prefix, and the omitted optional enum comes back as null
        // rather than a default member.
        Assert.Equal(new IfcSIPrefix?[] { IfcSIPrefix.MILLI, null }, units.Select(u => u.Prefix));
        var values = ((IIfcPropertySet)model.Instances[300]).HasProperties.Cast<IIfcPropertySingleValue>();
        // The first two nominal values print as 'W-01' and 'true'. The third property has no
        // NominalValue, so ?. yields null.
        Assert.Equal(new[] { "W-01", "true", null }, values.Select(v => v.NominalValue?.ToString()));
    }

    [Fact]
    public void InverseLookupsWithAndWithoutInverseCaching()
    {
        using var sample = new SampleFile();
        using var model = new FileModel(sample.Path);
        // Runs the same inverse queries before the cache exists and again inside it, so cached and
        // uncached lookups must give the same answers.
        void Check()
        {
            var project = model.Instances.FirstOrDefault<IIfcProject>();
            Assert.Equal("Site", project.IsDecomposedBy.SelectMany(r => r.RelatedObjects).Single().Name.ToString());
            var storey = (IIfcBuildingStorey)model.Instances[52];
            // Storey 52 contains walls 120 and 130 in that order, through its containment
            // relations.
            Assert.Equal(new[] { 120, 130 }, storey.ContainsElements.SelectMany(r => r.RelatedElements).Select(e => e.EntityLabel));
            Assert.Equal(40, storey.Decomposes.Single().RelatingObject.EntityLabel);
            var wall = (IIfcWall)model.Instances[100];
            Assert.Equal("Pset_WallCommon", wall.IsDefinedBy.Single().RelatingPropertyDefinition.PropertySetDefinitions.Single().Name.ToString());
            // A wall with no property set relation gives an empty inverse, not null.
            Assert.Empty(((IIfcWall)model.Instances[120]).IsDefinedBy);
        }
        Check();
        using (var cache = model.BeginInverseCaching())
        {
            Check();
            // A size above zero shows that the lookups in Check filled the cache.
            Assert.True(cache.Size > 0);
            // No transaction can start while the inverse cache is open; the cache has to be
            // disposed first.
            Assert.Throws<XbimException>(() => model.BeginTransaction("not with a cache"));
        }
        // Disposing the cache sets the model's InverseCache back to null.
        Assert.Null(model.InverseCache);
    }

    [Fact]
    public void EntityCachingGivesOneInstancePerLabel()
    {
        using var sample = new SampleFile();
        using var model = new FileModel(sample.Path);
        // Without entity caching, each indexer call gives a new object; the two reads are equal
        // though not the same instance.
        Assert.NotSame(model.Instances[100], model.Instances[100]);
        Assert.Equal(model.Instances[100], model.Instances[100]);
        // Inside BeginEntityCaching, repeated reads of a label return one object.
        using (model.BeginEntityCaching())
            Assert.Same(model.Instances[100], model.Instances[100]);
        // Disposing the caching scope sets EntityCache back to null.
        Assert.Null(model.EntityCache);
    }

    [Fact]
    public void CommitWritesCreatedModifiedAndDeletedEntitiesIntoTheFile()
    {
        using var sample = new SampleFile();
        int newLabel;
        using (var model = new FileModel(sample.Path))
        {
            using (var txn = model.BeginTransaction("edit"))
            {
                // New assigns the next free label. The site created next therefore gets newLabel +
                // 1, which the text check after the commit relies on.
                var wall = model.Instances.New<IfcWall>(w =>
                {
                    w.GlobalId = "1hUf5Kq7L3XvTq0zQ2e$Ab";
                    w.Name = "East wall with a much longer name";
                    w.PredefinedType = IfcWallTypeEnum.PARTITIONING;
                });
                newLabel = wall.EntityLabel;
                model.Instances.New<IfcSite>(site => site.Name = "Annex");
                ((IIfcRelContainedInSpatialStructure)model.Instances[200]).RelatedElements.Add(wall);
                ((IfcWall)model.Instances[100]).Name = "South facade";
                ((IfcWall)model.Instances[110]).Description = "A wall that now has a long description";
                // Deleting slab 130 also takes it out of the relation that contained it. After
                // reopening, relation 201 lists only 120 and no slab remains.
                model.Delete(model.Instances[130]);
                txn.Commit();
            }
        }
        var text = File.ReadAllText(sample.Path);
        // The file must still end with the trailer and a newline, so new and grown entities are
        // written before END-ISO-10303-21.
        Assert.EndsWith("END-ISO-10303-21;" + Environment.NewLine, text);
        // unset attributes, optional lists among them, are written as $
        Assert.Contains($"#{newLabel + 1}=IFCSITE($,$,'Annex',$,$,$,$,$,$,$,$,$,$,$);", text);
        using (var model = new FileModel(sample.Path))
        {
            Assert.Equal(IfcWallTypeEnum.PARTITIONING, ((IIfcWall)model.Instances[newLabel]).PredefinedType);
            Assert.Equal("South facade", ((IIfcWall)model.Instances[100]).Name.ToString());
            Assert.Equal("A wall that now has a long description", ((IIfcWall)model.Instances[110]).Description.ToString());
            Assert.Equal(new[] { 100, 110, newLabel }, ((IIfcRelContainedInSpatialStructure)model.Instances[200]).RelatedElements.Select(e => e.EntityLabel));
            Assert.Equal(new[] { 120 }, ((IIfcRelContainedInSpatialStructure)model.Instances[201]).RelatedElements.Select(e => e.EntityLabel));
            Assert.False(model.Instances.OfType<IIfcSlab>().Any());
            // 48 sample entities, minus the deleted slab, plus the new wall and site, gives 49.
            Assert.Equal(49, model.Instances.Count);
        }
    }

    [Fact]
    public void RollBackAndDisposeWithoutCommitUndoTheChanges()
    {
        using var sample = new SampleFile();
        // The raw bytes from before any edit. At the end they show that neither the rollback nor
        // the uncommitted transaction changed the file.
        var before = File.ReadAllBytes(sample.Path);
        using var model = new FileModel(sample.Path);
        var txn = model.BeginTransaction("undone");
        var wall = model.Instances.New<IfcWall>();
        ((IfcWall)model.Instances[100]).Name = "Changed";
        model.Delete(model.Instances[130]);
        // While the transaction is open, the deleted slab's label throws XbimException.
        Assert.Throws<XbimException>(() => model.Instances[130]);
        txn.RollBack();
        Assert.Equal("South wall", ((IIfcWall)model.Instances[100]).Name.ToString());
        Assert.IsType<IfcSlab>(model.Instances[130]);
        // After rollback, the created wall's label is unknown and throws KeyNotFoundException, as
        // for a label never used.
        Assert.Throws<KeyNotFoundException>(() => model.Instances[wall.EntityLabel]);
        // RollBack also ends the transaction, so CurrentTransaction is null again.
        Assert.Null(model.CurrentTransaction);

        using (model.BeginTransaction("disposed"))
            model.Instances.New<IfcWall>();
        // Disposing the transaction without Commit dropped the wall created inside it, leaving the
        // sample's three.
        Assert.Equal(3, model.Instances.CountOf<IfcWall>());
        Assert.Equal(before, File.ReadAllBytes(sample.Path));
    }

    [Fact]
    public void InsertCopyCopiesAnEntityAndWhatItReferences()
    {
        using var sample = new SampleFile();
        using var source = new FileModel(sample.Path);
        // The target is an empty Ifc4 model on a memory stream, so everything it holds comes from
        // InsertCopy.
        using var target = new FileModel(new MemoryStream(), XbimSchemaVersion.Ifc4);
        using (var txn = target.BeginTransaction("copy"))
        {
            // Copies wall 110 into the target together with what it references, here its placement
            // chain and its bounding-box representation.
            var copy = target.InsertCopy((IIfcWall)source.Instances[110], null, null, false, false);
            Assert.Equal("West wall", copy.Name.ToString());
            var placement = (IIfcLocalPlacement)copy.ObjectPlacement;
            Assert.Equal(3000.0, (double)((IIfcBoundingBox)copy.Representation.Representations[0].Items[0]).ZDim);
            Assert.Equal(new[] { 0.0, 1.0, 0.0 }, ((IIfcAxis2Placement3D)placement.RelativePlacement).RefDirection.DirectionRatios.Select(r => (double)r));
            Assert.NotNull(((IIfcLocalPlacement)placement.PlacementRelTo).PlacementRelTo);
            txn.Commit();
        }
        // placements, the shape and its context are copied once each
        Assert.Equal(1, target.Instances.CountOf<IfcWall>());
        // Each entity reached is copied once even if it is referenced more than once, so the
        // counts stay at one wall, four placements and one context.
        Assert.Equal(4, target.Instances.CountOf<IfcLocalPlacement>());
        Assert.Equal(1, target.Instances.CountOf<IfcGeometricRepresentationContext>());
    }

    [Fact]
    public void PartialFileAndSizeCoverTheEntityAndWhatItReferences()
    {
        using var sample = new SampleFile();
        using var model = new FileModel(sample.Path);
        var writer = new StringWriter();
        model.WritePartialFile(model.Instances[121], writer, new HashSet<int>());
        // Each output line holds one entity, and the text before '=' is kept as its label.
        var labels = writer.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split('=')[0].Trim()).ToList();
        // Entity 121 comes first, followed by the seven entities it reaches.
        Assert.Equal(new[] { "#121", "#53", "#41", "#31", "#11", "#12", "#54", "#55" }, labels);
        var lines = File.ReadAllLines(sample.Path);
        // GetSize must equal the summed lengths of those eight lines as they stand in the file;
        // ReadAllLines drops the line ends, so these are not counted.
        var expected = new[] { 121, 53, 41, 31, 11, 12, 54, 55 }.Sum(l => lines.Single(x => x.StartsWith($"#{l}=")).Length);
        Assert.Equal(expected, model.GetSize(model.Instances[121]));
    }

    [Fact]
    public void ModelFactorsComeFromTheLengthUnitAndThePrecision()
    {
        using var sample = new SampleFile();
        using var model = new FileModel(sample.Path);
        // A millimetre length unit gives 0.001 metres per unit, compared to 12 decimal places.
        Assert.Equal(0.001, model.ModelFactors.LengthToMetresConversionFactor, 12);
        Assert.Equal(1.0, model.ModelFactors.AngleToRadiansConversionFactor);
        Assert.Equal(1.1e-5, model.ModelFactors.Precision, 12);
        // The file stores 1.E-05 and the model reports 1.1e-5; after the text becomes 1.E-04 it
        // reports 1.1e-4. Both cases show that the stored precision is scaled by 1.1.
        File.WriteAllText(sample.Path, File.ReadAllText(sample.Path).Replace("1.E-05", "1.E-04"));
        using var coarser = new FileModel(sample.Path);
        Assert.Equal(1.1e-4, coarser.ModelFactors.Precision, 12);
    }

    [Fact]
    public void CreateFromXmlBuildsAPart21Model()
    {
        // The numeric part of each id becomes the entity label, as the lookup of label 20 shows.
        // Elements with ref and xsi:nil stand for references to the entity with that id.
        const string xml = @"<ifcXML xmlns=""http://www.buildingsmart-tech.org/ifcXML/IFC4/Add2"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"">
  <header><name>from-xml.ifc</name><author>Jane</author></header>
  <IfcProject id=""i1"" GlobalId=""2O2Fr$t4X7Zf8NOew3FLOH"" Name=""Xml project"">
    <UnitsInContext><IfcUnitAssignment id=""i2""><Units><IfcSIUnit id=""i3"" UnitType=""lengthunit"" Prefix=""milli"" Name=""metre""/></Units></IfcUnitAssignment></UnitsInContext>
  </IfcProject>
  <IfcWall id=""i10"" GlobalId=""1lKjz3mgP8pQ5C0Kg4CbAv"" Name=""Xml wall"" PredefinedType=""standard""/>
  <IfcPropertySingleValue id=""i20"" Name=""Reference""><NominalValue><IfcLabel-wrapper>W-9</IfcLabel-wrapper></NominalValue></IfcPropertySingleValue>
  <IfcRelAggregates id=""i30"" GlobalId=""1Z$ah5s1z1Qe9Lk8D9fKcU""><RelatingObject><IfcProject ref=""i1"" xsi:nil=""true""/></RelatingObject><RelatedObjects><IfcWall ref=""i10"" xsi:nil=""true""/></RelatedObjects></IfcRelAggregates>
</ifcXML>";
        // CreateFromXML writes Part 21 text into this stream, which is then rewound and opened as
        // an ordinary file model.
        var part21 = new MemoryStream();
        using (var model = FileModel.CreateFromXML(new MemoryStream(Encoding.UTF8.GetBytes(xml)), part21))
            Assert.Equal(new[] { "IFC4" }, model.Header.FileSchema.Schemas);
        part21.Seek(0, SeekOrigin.Begin);
        using (var model = new FileModel(part21, null, 0))
        {
            Assert.Equal("from-xml.ifc", model.Header.FileName.Name);
            var project = model.Instances.FirstOrDefault<IIfcProject>();
            Assert.Equal("Xml project", project.Name.ToString());
            Assert.Equal("Xml wall", project.IsDecomposedBy.Single().RelatedObjects.Single().Name.ToString());
            Assert.Equal(0.001, model.ModelFactors.LengthToMetresConversionFactor, 12);
            // The wrapped label W-9 survives the conversion as the property's nominal value.
            Assert.Equal("W-9", ((IIfcPropertySingleValue)model.Instances[20]).NominalValue.ToString());
        }
    }

    [Fact]
    public void HeaderSchemaAndAWarningForATypeTheSchemaLacks()
    {
        using var sample = new SampleFile();
        var logger = new ListLogger();
        using var model = new FileModel(sample.Path, logger: logger);
        Assert.Equal("house.ifc", model.Header.FileName.Name);
        Assert.Equal(new[] { "Jane Architect" }, model.Header.FileName.AuthorName);
        Assert.Equal(new[] { "IFC4" }, model.Header.FileSchema.Schemas);
        Assert.Equal(XbimSchemaVersion.Ifc4, model.SchemaVersion);
        // The logged warning names IFCPERSON, and label 5 is absent from the instances afterwards.
        Assert.Contains(logger.Entries, e => e.level == LogLevel.Warning && e.text.Contains("IFCPERSON"));
        Assert.Throws<KeyNotFoundException>(() => model.Instances[5]);
    }

    [Fact]
    public void AnEntityWithoutItsSemicolonIsKeptWithTheDataAvailable()
    {
        // The first entity lacks its closing semicolon. Its data up to the line end is still kept,
        // and the next entity parses normally.
        var text = "ISO-10303-21;HEADER;FILE_SCHEMA(('IFC4'));ENDSEC;DATA;\n#1=IFCWALL('1lKjz3mgP8pQ5C0Kg4CbAv',$,'Unfinished',$,$,$,$,$,$)\n#2=IFCSLAB('3KpwW3Rcn1Ig9CfIHyF7$t',$,'Slab',$,$,$,$,$,$);\nENDSEC;END-ISO-10303-21;";
        using var model = new FileModel(new MemoryStream(Encoding.ASCII.GetBytes(text)), null, 0);
        Assert.Equal("Unfinished", ((IIfcWall)model.Instances[1]).Name.ToString());
        Assert.Equal("Slab", ((IIfcSlab)model.Instances[2]).Name.ToString());
    }

    [Fact]
    public void DeletingSeveralSkipsTheOnesAlreadyDeleted()
    {
        using var sample = new SampleFile();
        using var model = new FileModel(sample.Path);
        using var txn = model.BeginTransaction("delete");
        var south = model.Instances[100];
        model.Delete(south);
        // The list repeats the already deleted wall 100 alongside 110. The repeat is skipped, 110
        // is deleted, and one wall remains.
        model.Delete(new[] { south, model.Instances[110] });
        Assert.Equal(1, model.Instances.CountOf<IfcWall>());
        // Rollback restores both deleted walls.
        txn.RollBack();
        Assert.Equal(3, model.Instances.CountOf<IfcWall>());
    }

    [Fact]
    public void ErrorsForAMissingFileADeletedEntityAndAReadOnlyStream()
    {
        using var sample = new SampleFile();
        // A path with no file behind it throws FileNotFoundException.
        Assert.Throws<FileNotFoundException>(() => new FileModel(System.IO.Path.Combine(sample.Folder, "missing.ifc")));
        using (var model = new FileModel(sample.Path))
        using (model.BeginTransaction("delete"))
        {
            model.Delete(model.Instances[120]);
            // Within the open transaction, reading the deleted wall throws XbimException.
            Assert.Throws<XbimException>(() => model.Instances[120]);
        }
        using var readOnly = new FileStream(sample.Path, FileMode.Open, FileAccess.Read);
        using var streamModel = new FileModel(readOnly, null, 0);
        // A model over a stream opened for reading only can be read, but starting a transaction on
        // it throws XbimException.
        Assert.Throws<XbimException>(() => streamModel.BeginTransaction("write"));
    }

    /// <summary>
    /// Records the level and formatted message of each log call, so a fact can search what the
    /// model logged.
    /// </summary>
    private class ListLogger : ILogger
    {
        public readonly List<(LogLevel level, string text)> Entries = new List<(LogLevel, string)>();
        public IDisposable BeginScope<TState>(TState state) => null;
        public bool IsEnabled(LogLevel logLevel) => true;
        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            // Adds under a lock on the list itself, so calls from several threads do not run
            // inside Add at once.
            lock (Entries) Entries.Add((logLevel, formatter(state, exception)));
        }
    }
}
