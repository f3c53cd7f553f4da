/// <summary>
/// Three report kinds, each tagged with a StringValue attribute holding its name.
/// </summary>
enum OKTypeEtats
{
    [StringValue("Ordonnances")]
    Ordonnances,
    [StringValue("Devis")]
    Devis,
    [StringValue("Factures")]
    Factures
}
