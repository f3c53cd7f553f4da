using System;

namespace FenveTor
{
    /// <summary>
    /// Text helper used by the screens that end the program with the message of OKCodeError.
    /// The message is never decoded: DecryptText hands back the text it is given.
    /// </summary>
    public class ClsCrypto
    {
        #region Méthodes

        /// <summary>
        /// Returns Texte unchanged; the password is not used. The callers only throw the result
        /// as the message of an exception.
        /// </summary>
        public string DecryptText(string Texte, string MotPasse)
        {
            return Texte;
        }

        #endregion
    }
}
