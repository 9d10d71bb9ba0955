using System;
using System.IO;
using System.Text;
using System.Runtime.CompilerServices;

namespace NorvoBex.WebControls
{
    /// <summary>
    /// The digest a viewer variant signs for a file (EpDocShowCtl.GetFileSignHash): SHA-1 over the
    /// viewer's ControlType text (UTF-8) followed by the file's content, as upper-case hex, so the
    /// same file gives a different hash under another variant.
    /// </summary>
    public class PDFSignCombiner
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetFileSignHash(string controlType, string filePath)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                byte[] type = Encoding.UTF8.GetBytes(controlType ?? "");
                ms.Write(type, 0, type.Length);
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    fs.CopyTo(ms);
                }
                // 1.3.14.3.2.26 is SHA-1.
                return new Hash("1.3.14.3.2.26").ComputeHashString(ms.ToArray());
            }
        }
    }
}
