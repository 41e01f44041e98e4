/*
 * Declares a callback type that maps a flag and byte buffer to bytes.
 */
namespace GooglePlayGames.BasicApi
{
    public delegate byte[] BufferEncrypter(bool encrypt, byte[] data);
}
