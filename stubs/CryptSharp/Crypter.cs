// Stands in for CryptSharp's Crypter: checks crypt(3)-style password hashes; bcrypt ($2a$/$2b$/$2x$/$2y$) is handed on to BCrypt.Net-Next.
namespace CryptSharp
{
    public static class Crypter
    {
        /// <summary>True when the password matches the hash; hashes of other crypt algorithms do not match.</summary>
        public static bool CheckPassword(string password, string cryptedPassword)
        {
            if (!cryptedPassword.StartsWith("$2")) return false;
            try { return BCrypt.Net.BCrypt.Verify(password, cryptedPassword); }
            catch (BCrypt.Net.SaltParseException) { return false; }
        }
    }
}

namespace CryptSharp.Utility { internal static class NamespaceAnchor { } }
