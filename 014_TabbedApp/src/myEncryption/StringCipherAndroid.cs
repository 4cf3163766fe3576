namespace myEncryption
{
    /// <summary>
    /// The back-end protocol's one cipher (Crypto.Forms.StringCipher) under the name the Android side calls.
    /// </summary>
    public class StringCipherAndroid : Crypto.Forms.StringCipher
    {
    }
}
