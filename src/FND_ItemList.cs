using System.Drawing;

namespace QuaraTo
{
    /// <summary>The item list, from the procedure PMain's item look-up is loaded from.</summary>
    public class FND_ItemList : FGridList
    {
        public FND_ItemList()
            : base(r.bw(1371363457), r.bw(1371358350), "FND_ItemList", "Барааны жагсаалт", new Size(700, 450))
        {
        }
    }
}
