/*
 * Declares an empty class with only a public parameterless constructor and no state.
 */
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Alvorio.PingBiao.Bizlogic2 {
    public class Base64Helper {
        public Base64Helper() {
        }
    }
}
