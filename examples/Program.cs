// One console program for all examples; the first argument picks the example.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Flex.Desktop.Addin.Utilities;
using LorlaRel.IFC.Reader;
using Nanosoft.Common.ValueObjects.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Primitives;
using System.Runtime.InteropServices;
using TelleLix.Client;
using TelleLix.Comms.Client;
using Xbim.Ifc4.Interfaces;
using Xbim.IO.FileModel;
using Xbim.Ifc4.GeometryResource;

static class Program
{
    static int Main(string[] args)
    {
        // With no arguments the switch gets an empty string, which falls to the usage message and
        // exit code 2.
        switch (args.Length > 0 ? args[0] : "")
        {
            case "mesh":
                // Three default positions with indices 0, 1 and 2 make one triangle, so the line
                // prints 3 vertices and 3 indices.
                var mesh = new Mesh(new List<Position3D> { new(), new(), new() }, new List<int> { 0, 1, 2 });
                Console.WriteLine($"Mesh with {mesh.Vertices.Count} vertices and {mesh.Indices.Count} indices");
                // If the constructor rejects null vertices with ArgumentNullException, the name of
                // the rejected parameter is printed.
                try { new Mesh(null, mesh.Indices); }
                catch (ArgumentNullException e) { Console.WriteLine($"Rejected: {e.ParamName} is null"); }
                return 0;
            case "exception":
                try { throw new FlexRevitException("Plug-in failed", new InvalidOperationException("no document open")); }
                catch (FlexRevitException e) { Console.WriteLine($"{e.Message}; cause: {e.InnerException.Message}"); }
                return 0;
            case "propertyinfo":
                // The int converts implicitly to PropertyInfo; with no second argument the value
                // is 7, and a non-numeric argument makes int.Parse throw FormatException.
                PropertyInfo info = args.Length > 1 ? int.Parse(args[1]) : 7;
                Console.WriteLine($"PropertyInfo.Value = {info.Value}");
                return 0;
            case "role":
                var role = JsonConvert.DeserializeObject<Role>(args.Length > 1 ? args[1]
                    : "{\"RoleName\":\"Editors\",\"RoleLevel\":\"Asset\",\"PermissionSet\":[\"See\",\"Edit\"]}");
                // A role whose JSON has no PermissionSet prints 0 permissions instead of failing
                // on null.
                Console.WriteLine($"{role.RoleName}: level {role.RoleLevel}, {role.PermissionSet?.Count ?? 0} permissions");
                Console.WriteLine(JsonConvert.SerializeObject(role));
                return 0;
            case "comms":
                // The argument is wrapped in quotes so that it parses as a JSON string, which
                // StringEnumConverter maps to an enum member by name.
                var bitmap = JsonConvert.DeserializeObject<Bitmap_type>(args.Length > 1 ? $"\"{args[1]}\"" : "\"png\"", new StringEnumConverter());
                Console.WriteLine($"{bitmap} is written as {JsonConvert.SerializeObject(bitmap, new StringEnumConverter())}");
                return 0;
            case "model":
                // The file path is args[1] and must be given; the using block disposes the model
                // once the listing is written.
                using (var model = new FileModel(args[1]))
                {
                    Console.WriteLine($"Project: {model.Instances.FirstOrDefault<IIfcProject>()?.Name}");
                    Console.WriteLine($"Schema {model.SchemaVersion}, {model.Instances.Count} entities:");
                    // Entities are grouped by their express type name and listed alphabetically,
                    // with the count of each type.
                    foreach (var type in model.Instances.GroupBy(e => e.ExpressType.Name).OrderBy(g => g.Key))
                        Console.WriteLine($"  {type.Key}: {type.Count()}");
                }
                return 0;
            case "host":
                // Output goes to the current folder unless a third argument names another one.
                return Host(args[1], args.Length > 2 ? args[2] : ".");
            default:
                Console.Error.WriteLine("usage: examples mesh | exception | propertyinfo [N] | role [JSON] | comms [jpg|png] | model FILE.ifc | host FILE.ifc [OUTPUT-FOLDER]");
                return 2;
        }
    }

    /// <summary>
    /// Does the native host's part for 001: calls the flat entry points in the host's order and writes
    /// the two buffers it gets to NAME.wexbim and NAME.json in the output folder.
    /// </summary>
    static int Host(string file, string outputFolder)
    {
        DRAROVEL_IfcReader handle = null;
        string error = null;
        double version = 0;
        // The calls run in this order: initialize, version, open, read, error message on failure,
        // close, finalize.
        DRAROVEL_IfcWrapper.ifc_initialize(ref handle);
        DRAROVEL_IfcWrapper.ifc_version(ref version);
        Console.WriteLine($"ifc_version: {version}");
        // The callback prints each progress value right-aligned in three characters, followed by
        // its state.
        var opened = DRAROVEL_IfcWrapper.ifc_open(handle, file, (progress, state) => Console.WriteLine($"  {progress,3}% {state}"));
        Console.WriteLine($"ifc_open: {opened}");
        long wexSize = 0, jsonSize = 0;
        IntPtr wex = IntPtr.Zero, json = IntPtr.Zero;
        // Read runs only when open returned 0; otherwise read is set to -1, so the error branch
        // fetches the message.
        var read = opened == 0 ? DRAROVEL_IfcWrapper.ifc_read(handle, ref wexSize, ref wex, ref jsonSize, ref json) : -1;
        if (read == 0)
        {
            Console.WriteLine($"ifc_read: 0, wexbim {wexSize} bytes, JSON {jsonSize} bytes");
            // Outputs are named after the input without its extension, so house.ifc gives
            // house.wexbim and house.json.
            var name = Path.Combine(outputFolder, Path.GetFileNameWithoutExtension(file));
            File.WriteAllBytes(name + ".wexbim", Copy(wex, wexSize));
            File.WriteAllBytes(name + ".json", Copy(json, jsonSize));
            Console.WriteLine($"wrote {name}.wexbim and {name}.json");
        }
        else
        {
            DRAROVEL_IfcWrapper.ifc_errmsg(handle, ref error);
            Console.WriteLine($"ifc_errmsg: {error}");
        }
        // Close and finalize run whether or not the read succeeded.
        DRAROVEL_IfcWrapper.ifc_close(handle);
        DRAROVEL_IfcWrapper.ifc_finalize(handle);
        return read == 0 ? 0 : 1;
    }

    static byte[] Copy(IntPtr buffer, long size)
    {
        var bytes = new byte[size];
        // Marshal.Copy moves size bytes from the native buffer into a managed array.
        Marshal.Copy(buffer, bytes, 0, (int)size);
        return bytes;
    }
}
