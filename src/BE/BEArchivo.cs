/*
 * Holds one generated file as raw bytes, as Base64 text in archivo, and as a file name.
 */
namespace WCF_Ixdato.BE
{
    public class BEArchivo
    {
        public byte[] bytes;
        public string archivo;
        public string nombre;
    }
}
