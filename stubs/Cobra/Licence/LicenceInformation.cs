// Stand-in for the licence library (ClicXoftLicence): no licence is ever valid, the program runs in demo mode.
namespace ClicXoftLicence.Licence
{
    public class LicenceInformation
    {
        public const string DemoText = "Nincs érvényes licenc: a program demó módban fut (max. 10 bérlet ügylet).";

        /// <summary>The program the licence is checked for; Loaded() sets it to the licence's (0).</summary>
        public int ProgramId { get; set; }

        /// <summary>The product of the loaded licence (0: none).</summary>
        public int ProductId { get; private set; }

        /// <summary>Looks for a valid licence. There is none: ProductId and ProgramId become 0.</summary>
        public void Loaded()
        {
            ProductId = 0;
            ProgramId = 0;
        }
    }
}
