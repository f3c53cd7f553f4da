/// <summary>
/// Five status values, implicitly numbered from 0 (Active) to 4 (Absent).
/// </summary>
enum OKStatusRDV
{
    Active,
    Confirmer,
    En_Salle,
    Accompli,
    Absent
}
