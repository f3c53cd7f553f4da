/*
 * Two request kinds with explicit values, Ajouter = 1 and Modifier = 2.
 */
namespace FenveTor
{
    enum TypeRequete
    {
        Ajouter = 1,
        Modifier = 2,
    }
}
