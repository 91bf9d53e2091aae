/*
 * Converts bool values to and from the texts "1" and "0", so a flag written by to_st reads back
 * unchanged through to_bool.
 */
namespace panda_movie_player
{
    /// <summary>
    /// boolと文字列型を相互変換する処理
    /// </summary>
    public class bool_to_text
    {
        public bool to_bool(string uketori)
        {
            // Any input except "1", including null, empty or "true", yields false.
            bool e = false;
            if ("1"==uketori) { e = true; }
            if ("0"==uketori) { e = false; }
            return e;
        }
        public string to_st(bool uketori)
        {
            string e = "";
            if (uketori) { e = "1"; }
            if (!uketori) { e = "0"; }
            return e;
        }
    }
}
