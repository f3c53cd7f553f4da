/*
 * Checks the upper-case French words ClsNbrToLettre.ConvNombreLettre gives for amounts, from zero
 * up to 1e15.
 */
using FenveTor;
using Xunit;

namespace FenveTor.Tests
{
    /// <summary>The amount in words that quotes and invoices print.</summary>
    public class NbrToLettreTests
    {
        [Theory]
        [InlineData(126.48, "CENT VINGT-SIX")]
        [InlineData(1580, "MILLE CINQ CENT QUATRE-VINGTS")]
        [InlineData(71, "SOIXANTE ET ONZE")]
        [InlineData(2000000, "DEUX MILLIONS ")]
        [InlineData(1567000, "UN MILLION CINQ CENT SOIXANTE-SEPT MILLE ")]
        [InlineData(3000000000, "TROIS MILLIARDS ")]
        [InlineData(-50, "CINQUANTE")]
        [InlineData(0, "")]
        [InlineData(1e15, "")]
        public void Amount_IsSpelledInFrench(double Montant, string Lettres)
        {
            // Only leading spaces are trimmed, so round millions and milliards keep a trailing
            // space. With 0 as the second argument, the .48 of 126.48 is not spelled, -50 comes
            // out without its sign, and both 0 and 1e15 give an empty string.
            Assert.Equal(Lettres, new ClsNbrToLettre().ConvNombreLettre(Montant, 0).TrimStart());
        }
    }
}
