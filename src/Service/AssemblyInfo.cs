using System;
using System.Reflection;

namespace Beltaro.MobService.Service
{
    /// <summary>
    /// The running web service assembly's title, description, product, copyright and version,
    /// read from the assembly itself.
    /// </summary>
    public class AssemblyInfo
    {
        public String Title { get; set; }
        public String Description { get; set; }
        public String Product { get; set; }
        public String Copyright { get; set; }
        public String Version { get; set; }

        public AssemblyInfo()
        {
            Assembly assembly = typeof(AssemblyInfo).Assembly;
            Title = assembly.GetCustomAttribute<AssemblyTitleAttribute>()?.Title;
            Description = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>()?.Description;
            Product = assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product;
            Copyright = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright;
            Version = assembly.GetName().Version.ToString();
        }
    }
}
