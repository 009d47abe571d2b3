namespace DokumentLibraryCore
{
    /// <summary>
    /// A dialog that lets the user pick the remote documents of an import schema.
    /// </summary>
    public interface ImportZdalnyInterface
    {
        ImportZdalnyRes Ask(dsDokument dok, dsSchematyImportu.ImportSchematRow schemat);
    }

    public class ImportZdalnyRes
    {
        public bool Zapis;
        public bool EkranPosredni;
    }
}
