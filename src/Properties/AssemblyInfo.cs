using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// 有关程序集的常规信息通过下列特性集控制。
[assembly: AssemblyTitle("CCS2012")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyProduct("CCS2012")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
// 测试程序集需要访问 internal 的 ButtonGridSetting。
[assembly: InternalsVisibleTo("CCS2012.Tests")]
