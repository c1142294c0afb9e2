/*
 * Extends BinaryWriter with a read-only Encoding fixed to code page 1200 (UTF-16 little-endian)
 * and a settable CArchive flag.
 */
namespace QuavaVex.CArchive {
    using System.IO;
    using System.Text;

    public class Writer : BinaryWriter {
        private Encoding _enc = Encoding.GetEncoding(1200);
        private bool _isCArchive = false;

        #region properties
        public System.Text.Encoding Encoding => this._enc;
        public bool IsCArchive { get => this._isCArchive; set => this._isCArchive = value; }
        #endregion
    }
}
