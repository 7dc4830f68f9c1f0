// Stand-in for the product's hidden-string class, which this repository does not hold. It decodes
// nothing and holds none of the product's text: number n stands for the plain token "<n>", so the
// separators, keys, end marker and pattern that WorldData asks for are such tokens. A real save
// needs the product's own strings.
namespace btFy13pd5uf4WC4h18
{
    public class kgbOBx7BanbFa22Hp9
    {
        public static string ol99ukmDA(int n)
        {
            return "<" + n + ">";
        }
    }
}
