/// <summary>
/// Two column identifiers, Column_1 and Column_2, with explicit values 1 and 2.
/// </summary>
enum OKColImage
{
    Column_1 = 1,
    Column_2 = 2,
}
