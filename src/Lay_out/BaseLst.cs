namespace Lay_out
{
    /// <summary>
    /// One item of a combo list: the text shown and the value kept.
    /// </summary>
    public class BaseLst
    {
        private string _Txt;
        private byte _Id;

        public BaseLst(string Txt, int Id)
        {
            _Txt = Txt;
            // Id is truncated to a byte, so values outside 0..255 wrap; 256 becomes 0.
            _Id = (byte)Id;
        }

        public string Txt
        {
            get { return _Txt; }
        }

        public byte Id
        {
            get { return _Id; }
        }
    }
}
