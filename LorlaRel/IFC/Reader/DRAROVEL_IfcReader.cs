/*
 * Loads an IFC file, computes one bounding box over all element geometry and hands the host two
 * unmanaged buffers: wexBIM geometry recentred on the origin and a JSON tree of the project. Open
 * must succeed before Read, since Read uses the model and the translation Open derives from the
 * box. Each buffer is reallocated on every Read and freed in Dispose, so pointers given to the
 * host stay valid only until then. Failures are caught, stored for LastErrorMsg and reported as
 * -1.
 */
using System;
using System.Linq;
using System.IO;

using Xbim.Common.Geometry;
using Xbim.Common;
using Xbim.Ifc;
using Xbim.Ifc4.Interfaces;

using Microsoft.Extensions.Logging;
using Xbim.ModelGeometry.Scene;

using LorlaRel.IFC.Model;
using System.Runtime.InteropServices;

namespace LorlaRel.IFC.Reader
{
    public class DRAROVEL_IfcReader : IDisposable
    {
        private IfcStore model;
        IntPtr wexBuffer;
        IntPtr jsonBuffer;
        string errorMessage;
        /// <summary>
        /// Offset applied to the wexBIM output, the negated centre of modelRect; stays zero until
        /// Open succeeds.
        /// </summary>
        XbimVector3D modelTranslation;
        XbimRect3D modelRect;

        public DRAROVEL_IfcProgressCallback callback;        

        public DRAROVEL_IfcReader()
        {
            wexBuffer = IntPtr.Zero;
            jsonBuffer = IntPtr.Zero;
            model = null;
            this.modelTranslation = new XbimVector3D();
            this.modelRect = XbimRect3D.Empty;
        }

        public void Dispose()
        {            

            if (wexBuffer != IntPtr.Zero)
                Marshal.FreeHGlobal(wexBuffer);

            if (jsonBuffer != IntPtr.Zero)
                Marshal.FreeHGlobal(jsonBuffer);
        }

        /// <summary>
        /// Adapter passed to the open and geometry steps; it forwards the state as text, so the
        /// host gets a string in the Object slot.
        /// </summary>
        public void reportProgress(int percentProgress, object userState)
        {
            if (callback != null)
                callback(percentProgress, userState.ToString());
        }

        public int Open(string _file, DRAROVEL_IfcProgressCallback _callback)
        {
            int retVal = 0;
            try
            {
                callback = _callback;
                // Any previously open model is disposed first, and modelRect is reset so the new
                // box does not grow from the old one.
                Close();
                this.modelRect = XbimRect3D.Empty;
                model = IfcStore.Open(_file, null, null, reportProgress);

                var context = new Xbim3DModelContext(model);
                // Creating the context builds the shape geometry that ShapeInstancesOf reads
                // below.
                context.CreateContext(reportProgress);

                var products = model.Instances.OfType<IIfcElement>();
                if (products != null)
                    foreach (var p in products)
                    {
                        // Each shape's box is moved into model coordinates by its transformation
                        // and the boxes are unioned, seeded with Empty; XbimRect3D is a struct, so
                        // the lambda must return the changed copy for Aggregate to carry it
                        // forward.
                        var productRect = context.ShapeInstancesOf(p).Select(s => XbimRect3D.TransformBy(s.BoundingBox, s.Transformation)).Aggregate(XbimRect3D.Empty, (last, current) =>
                        {
                            last.Union(current);
                            return last;
                        });
                        this.modelRect.Union(productRect);
                    }

                // Example: a box from (10,0,0) to (30,4,2) has centroid (20,2,1), giving
                // translation (-20,-2,-1), which places the geometry around the origin.
                var center = this.modelRect.Centroid();

                this.modelTranslation = new XbimVector3D(-center.X, -center.Y, -center.Z);
            }
            catch(Exception e)
            {
                errorMessage = e.Message;
                retVal = -1;
            }
            return retVal;
        }

        public int Close()
        {
            int retVal = 0;
            try
            {
                if (model != null)
                {
                    model.Dispose();
                    model = null;
                }
            }
            catch(Exception e)
            {
                errorMessage = e.Message;
                retVal = -1;
            }
            return retVal;
        }

        /// <summary>
        /// Requires a successful Open; the host receives pointers into memory this reader owns and
        /// releases in Dispose, or in the next Read.
        /// </summary>
        public int Read(ref long _wexsize, ref IntPtr _wexbuf, ref long _jsonsize, ref IntPtr _jsonbuf)
        {
            int retVal = 0;

            try
            {
                
                using (MemoryStream memstream = new MemoryStream())
                {                    
                    using (var binaryWriter = new BinaryWriter(memstream))
                    {
                        // Geometry is written with modelTranslation applied, while the JSON extent
                        // below keeps the untranslated modelRect, so the two outputs differ by the
                        // model centre.
                        model.SaveAsWexBim(binaryWriter, null, this.modelTranslation);
                        
                        // The length is read inside the using block because disposing the
                        // BinaryWriter closes memstream, after which Length throws.
                        _wexsize = memstream.Length;
                        // The previous buffer is freed before allocating, so a pointer from an
                        // earlier Read is no longer valid after this call.
                        if (wexBuffer != IntPtr.Zero)
                            Marshal.FreeHGlobal(wexBuffer);
                        wexBuffer = Marshal.AllocHGlobal((int)_wexsize);
                        Marshal.Copy(memstream.ToArray(), 0, wexBuffer, (int)_wexsize);

                        _wexbuf = wexBuffer;
                    }
                    memstream.Close();
                }

                // FirstOrDefault yields null for a file with no project, and Build then produces
                // an empty root.
                var project = model.Instances.OfType<IIfcProject>().FirstOrDefault();               

                var builder = new ModelBuilder();
                builder.Build(project);

                using (MemoryStream jsonstream = new MemoryStream())
                {
                    builder.Export(jsonstream, this.modelRect);
                    _jsonsize = jsonstream.Length;
                    if (jsonBuffer != IntPtr.Zero)
                        Marshal.FreeHGlobal(jsonBuffer);
                    jsonBuffer = Marshal.AllocHGlobal((int)_jsonsize);                    
                    Marshal.Copy(jsonstream.ToArray(), 0, jsonBuffer, (int)_jsonsize);
                    _jsonbuf = jsonBuffer;

                    jsonstream.Close();
                }
            }
            catch(Exception e)
            {
                errorMessage = e.Message;
                retVal = -1;
            }
            return retVal;
        }


        public string LastErrorMsg()
        {
            return errorMessage;
        }
    }
}
