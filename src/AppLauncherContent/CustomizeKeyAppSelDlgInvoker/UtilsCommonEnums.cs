namespace CustomizeKeyAppSelDlgInvoker
{
    public enum BaseUtilErrorCode
    {
        /// <summary>
        /// With FAILED at 0, an unassigned code reads as FAILED, not SUCCESS.
        /// </summary>
        FAILED = 0,                             // Fallito
        SUCCESS = 1,                            // Successo

        DLL_NOT_FOUND = 2,                      // librerie di terzi mancanti
        DLL_EXCEPTION = 3,                      // Eccezione lanciata dalla DLL quando si prova a chiamarla     

        REGISTRY_PATH_NOT_FOUND = 4,            // Il path nel registro di sistema non è stato trovato

        DLL_METHOD_NOT_FOUND = 5,               // Metodo della libreria di terza parte non trovato
    }
}
