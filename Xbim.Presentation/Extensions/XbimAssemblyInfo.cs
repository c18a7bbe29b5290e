using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Xbim.Presentation.Extensions
{
    /// <summary>
    /// Provides additional information about assembly and its compilation.
    /// </summary>
    public class XbimAssemblyInfo
    {
        private readonly Assembly _assembly;

        /// <summary>
        /// Provides additional information about passed assembly and its compilation
        /// </summary>
        /// <param name="assembly"></param>
        public XbimAssemblyInfo(Assembly assembly)
        {
            _assembly = assembly;
        }

        /// <summary>
        /// Provides additional information about assembly declared in given type and its compilation
        /// </summary>
        public XbimAssemblyInfo(Type type)
        {
            _assembly = Assembly.GetAssembly(type);
        }

        /// <summary>
        /// Version of assembly
        /// </summary>
        public Version AssemblyVersion { get { return _assembly.GetName().Version; } }

        /// <summary>
        /// File version of assembly
        /// </summary>
        public string FileVersion
        {
            get
            {
                return FileVersionInfo.GetVersionInfo(_assembly.Location).FileVersion;
            }
        }

        /// <summary>
        /// Computes compilation time which is encoded in assembly version as the last number.
        /// The number represents that time when it was compiled in form of YYMMDD.mmm where 
        /// m is number of minutes since 00:00 ot given day.
        /// Minutes are represented as two byte value with resolution of two minutes. Thus 
        /// the calculation is Round(mmm/2,0)*2
        /// </summary>
        public DateTime CompilationTime
        {
            get
            {
                var result = DateTime.MinValue;
                var fileVerParts = FileVersion.Split(new[] { "." }, StringSplitOptions.None);
                if (fileVerParts.Length != 4)
                    return DateTime.MinValue;
                try
                {
                    var year = 2000 + Convert.ToInt32(fileVerParts[2].Substring(0, 2));
                    var month = Convert.ToInt32(fileVerParts[2].Substring(2, 2));
                    var day = Convert.ToInt32(fileVerParts[3].Substring(0, 2));
                    var minutesOfDay = Convert.ToInt32(fileVerParts[3].Substring(2)) * 2;
                    var minutes = minutesOfDay % 60;
                    var hours = minutesOfDay / 60;

                    return new DateTime(year, month, day, hours, minutes, 0);
                }
                catch (Exception)
                {
                    
                    return result;
                }

            }
        }
    }
}
