/// <summary>
/// Panel image kinds with explicit values 1 to 8, from Help through Etat.
/// </summary>
enum OKPanelImage
{
    Help = 1,
    Information = 2,
    Warning = 3,
    Error = 4,
    Folder = 5,
    File = 6,
    Vide = 7,
    Etat = 8
}
