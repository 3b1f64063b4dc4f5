// Stand-in for the IDE's native image resource module (ResourceInterfacesImport): serves the sample images
// shipped beside the program (application base folder) as Images/<Category>/<Sub category>/<Name>.<bmp|ico|cur|png>.
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Pribemex.PowerBuilder.WinFormTools.Common
{
    public static class ResourceInterfacesImport
    {
        class Entry { public IntPtr Name, Category, Size; public string File; }

        static Dictionary<string, List<Entry>> _kinds;
        static IntPtr _png;

        public static bool InitResourceModule()
        {
            if (_kinds != null) return true;
            string root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images");
            if (!Directory.Exists(root)) return false;
            _kinds = Directory.GetFiles(root, "*", SearchOption.AllDirectories).OrderBy(f => f)
                .GroupBy(f => Path.GetExtension(f).ToLower())
                .ToDictionary(g => g.Key, g => g.Select(f => NewEntry(root, f)).ToList());
            return true;
        }

        static Entry NewEntry(string root, string file)
        {
            string category = Path.GetDirectoryName(file).Substring(root.Length + 1).Replace(Path.DirectorySeparatorChar, '|');
            using var image = Image.FromFile(file);
            return new Entry
            {
                Name = Marshal.StringToHGlobalAuto(Path.GetFileNameWithoutExtension(file)),
                Category = Marshal.StringToHGlobalAuto(category),
                Size = Marshal.StringToHGlobalAuto($"{image.Width}x{image.Height}"),
                File = file
            };
        }

        public static void DeInitResourceModule()
        {
            foreach (var e in _kinds?.Values.SelectMany(l => l) ?? Enumerable.Empty<Entry>())
            {
                Marshal.FreeHGlobal(e.Name); Marshal.FreeHGlobal(e.Category); Marshal.FreeHGlobal(e.Size);
            }
            Marshal.FreeHGlobal(_png);
            _png = IntPtr.Zero;
            _kinds = null;
        }

        static List<Entry> Of(string ext) => _kinds != null && _kinds.TryGetValue(ext, out var l) ? l : new List<Entry>();
        static string FileOf(IntPtr name) => _kinds?.Values.SelectMany(l => l).FirstOrDefault(e => e.Name == name)?.File;

        public static uint GetBitmapCount() => (uint)Of(".bmp").Count;
        public static IntPtr GetBitmapName(uint i) => Of(".bmp")[(int)i].Name;
        public static IntPtr GetBitmapCategory(uint i) => Of(".bmp")[(int)i].Category;
        public static IntPtr GetBitmapSize(uint i) => Of(".bmp")[(int)i].Size;
        public static uint GetIconCount() => (uint)Of(".ico").Count;
        public static IntPtr GetIconName(uint i) => Of(".ico")[(int)i].Name;
        public static IntPtr GetIconCategory(uint i) => Of(".ico")[(int)i].Category;
        public static IntPtr GetIconSize(uint i) => Of(".ico")[(int)i].Size;
        public static uint GetCursorCount() => (uint)Of(".cur").Count;
        public static IntPtr GetCursorName(uint i) => Of(".cur")[(int)i].Name;
        public static IntPtr GetCursorCategory(uint i) => Of(".cur")[(int)i].Category;
        public static IntPtr GetCursorSize(uint i) => Of(".cur")[(int)i].Size;
        public static uint GetPngCount() => (uint)Of(".png").Count;
        public static IntPtr GetPngName(uint i) => Of(".png")[(int)i].Name;
        public static IntPtr GetPngCategory(uint i) => Of(".png")[(int)i].Category;
        public static IntPtr GetPngSize(uint i) => Of(".png")[(int)i].Size;

        public static IntPtr LoadBitmaps(IntPtr name)
        {
            string file = FileOf(name);
            if (file == null) return IntPtr.Zero;
            using var bitmap = new Bitmap(file);
            return bitmap.GetHbitmap();
        }

        public static IntPtr LoadIcons(IntPtr name)
        {
            string file = FileOf(name);
            if (file == null) return IntPtr.Zero;
            using var bitmap = new Icon(file).ToBitmap();
            return bitmap.GetHicon();
        }

        public static IntPtr LoadCursors(IntPtr name) => LoadIcons(name);

        public static bool GetIconSystemFlag(IntPtr name) => false;

        public static IntPtr LoadPngByte(IntPtr name, ref int byteCount)
        {
            string file = FileOf(name);
            if (file == null) return IntPtr.Zero;
            byte[] bytes = File.ReadAllBytes(file);
            Marshal.FreeHGlobal(_png);
            _png = Marshal.AllocHGlobal(bytes.Length);
            Marshal.Copy(bytes, 0, _png, bytes.Length);
            byteCount = bytes.Length;
            return _png;
        }

        public static bool DeleteBitmap(IntPtr hBitmap) => GdipDisposeImage(hBitmap) == 0;

        public static bool DeleteIcon(IntPtr hIcon) => GdipDisposeImage(hIcon) == 0;

        // On Mono an HBITMAP/HICON from GetHbitmap/GetHicon is a GDI+ image.
        [DllImport("gdiplus.dll")]
        static extern int GdipDisposeImage(IntPtr image);
    }
}
