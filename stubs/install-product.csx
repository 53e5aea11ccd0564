// Stand-in for the target product's installer, which can't be had here: it registers the product
// in Mono's file registry at $MONO_REGISTRY_PATH, writing only what the repair tool reads: the
// App Paths default value (the product's exe) and the default value of its COM class's
// InprocServer32 key (its in-process server DLL), under WOW6432Node on a 64-bit system as a
// 32-bit installer's writes are. Run it with: csharp stubs/install-product.csx
using Microsoft.Win32;

var wow = Environment.Is64BitOperatingSystem ? "WOW6432Node\\" : "";
var appPath = Registry.LocalMachine.CreateSubKey("SOFTWARE\\" + wow + "Microsoft\\Windows\\CurrentVersion\\App Paths\\PMAGIC_P.EXE");
appPath.SetValue("", "C:\\Program Files (x86)\\Product\\Product.exe");
appPath.Close();
var server = Registry.ClassesRoot.CreateSubKey(wow + "CLSID\\{CD7791B9-43FD-42C5-AE42-8DD2811F0419}\\InprocServer32");
server.SetValue("", "C:\\Program Files (x86)\\Product\\Server.dll");
server.Close();
