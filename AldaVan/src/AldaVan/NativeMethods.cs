/*
 * Binds three exported functions of one native library by name. None of them takes arguments; two
 * return a string and one returns a bool. With no CharSet given, the strings are marshaled as
 * ANSI.
 */
using System.Runtime.InteropServices;

namespace AldaVan
{
    /// <summary>
    /// The unlock-key store, MireVoMultiFactorAuthAllEncryption.
    /// </summary>
    internal static class NativeMethods
    {
        private const string dllName = "MireVoMultiFactorAuthAllEncryption.dll";

        [DllImport(dllName, EntryPoint = "GENERATE_NEW_UNLOCK_KEY")]
        internal static extern string GENERATE_NEW_UNLOCK_KEY();

        [DllImport(dllName, EntryPoint = "STORE_USER_UNLOCK_KEY_IN_SECURE_LOCATION")]
        internal static extern bool STORE_USER_UNLOCK_KEY_IN_SECURE_LOCATION();

        [DllImport(dllName, EntryPoint = "READ_UNLOCK_KEY_FROM_SECURE_LOCATION")]
        internal static extern string READ_UNLOCK_KEY_FROM_SECURE_LOCATION();
    }
}
