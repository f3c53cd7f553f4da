/// <summary>
/// Two values with explicit numbering, Schema_Palatin = 1 and Schema_Lingual = 2.
/// </summary>
enum OKTypeParodontale
{
    Schema_Palatin = 1,
    Schema_Lingual = 2,
}
