/// <summary>
/// Three schema stages with explicit values 1 to 3, starting with Schema_Initial.
/// </summary>
enum OKTypeSchema
{
    Schema_Initial = 1,
    Plan_Traitement = 2,
    Traitements = 3
}
