/*
 * Checks small value and transport types one at a time. Mesh must hold the exact lists it is
 * handed and refuse null ones, and FlexRevitException must keep its message and cause.
 * PropertyInfo converts from an int, and Role and Bitmap_type must serialise with Json.NET to the
 * expected names and enum strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Flex.Desktop.Addin.Utilities;
using Nanosoft.Common.ValueObjects.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Primitives;
using TelleLix.Client;
using TelleLix.Comms.Client;
using Xbim.Ifc4.GeometryResource;
using Xunit;

public class SmallPartsTests
{
    [Fact]
    public void MeshKeepsTheListsItIsGivenAndRejectsNull()
    {
        var vertices = new List<Position3D> { new Position3D(), new Position3D(), new Position3D() };
        var indices = new List<int> { 0, 1, 2 };
        var mesh = new Mesh(vertices, indices);
        // Assert.Same shows the lists are stored as given, not copied, so later changes to them
        // show through the mesh.
        Assert.Same(vertices, mesh.Vertices);
        Assert.Same(indices, mesh.Indices);
        // Each null argument is reported under its own parameter name.
        Assert.Equal("vertices", Assert.Throws<ArgumentNullException>(() => new Mesh(null, indices)).ParamName);
        Assert.Equal("indices", Assert.Throws<ArgumentNullException>(() => new Mesh(vertices, null)).ParamName);
    }

    [Fact]
    public void FlexRevitExceptionKeepsMessageAndCause()
    {
        var cause = new InvalidOperationException("inner");
        var ex = new FlexRevitException("outer", cause);
        Assert.Equal("outer", ex.Message);
        Assert.Same(cause, ex.InnerException);
    }

    [Fact]
    public void PropertyInfoComesFromAnInt()
    {
        // The assignment compiles through an implicit conversion from int.
        PropertyInfo info = 42;
        Assert.Equal(42, info.Value);
    }

    [Fact]
    public void RoleReadsAndWritesItsJsonNamesAndEnumStrings()
    {
        const string json = "{\"RoleId\":\"5f0c3c1e-2a4b-4c38-9d2e-0e7f3a1b2c3d\",\"RoleName\":\"Editors\",\"RoleLevel\":\"Model\",\"Permissions\":\"ManageMembers\",\"PermissionSet\":[\"See\",\"EditContent\"]}";
        var role = JsonConvert.DeserializeObject<Role>(json);
        Assert.Equal(new Guid("5f0c3c1e-2a4b-4c38-9d2e-0e7f3a1b2c3d"), role.RoleId);
        Assert.Equal("Editors", role.RoleName);
        Assert.Equal(RoleLevel.Model, role.RoleLevel);
        Assert.Equal(RolePermissions.ManageMembers, role.Permissions);
        // Enums are read from their string names, and PermissionSet keeps the order given in the
        // JSON.
        Assert.Equal(new[] { PermissionSet.See, PermissionSet.EditContent }, role.PermissionSet.ToArray());

        var back = JObject.Parse(JsonConvert.SerializeObject(role));
        // Serialising back must reproduce the input exactly, property names and enum strings
        // alike; the serialised text is shown as the failure message.
        Assert.True(JToken.DeepEquals(JObject.Parse(json), back), back.ToString());
    }

    [Fact]
    public void CommsEnumUsesItsEnumMemberValue()
    {
        var converter = new StringEnumConverter();
        // The converter writes the member's declared value, lower-case png, rather than the C#
        // name Png, and reads jpg back to Jpg.
        Assert.Equal("\"png\"", JsonConvert.SerializeObject(Bitmap_type.Png, converter));
        Assert.Equal(Bitmap_type.Jpg, JsonConvert.DeserializeObject<Bitmap_type>("\"jpg\"", converter));
    }
}
