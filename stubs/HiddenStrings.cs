// Stand-in for the table of hidden strings that the program's texts were moved into. It decodes
// nothing: every text it is asked for is empty.
namespace eMT231BwJyxrsYbFV5
{
    public static class rWUhL3PUweu3ERPhXv
    {
        public static string H3SOcwAdAg(int n)
        {
            return "";
        }
    }
}
