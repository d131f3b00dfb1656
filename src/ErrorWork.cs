/*
 * Holds a public one-row, four-column string array and a counter starting at zero.
 */
namespace Mathematica
{
    class ErrorWork
    {
        public string[,] arrayRNO = new string[1, 4];
        public int countArrayRNO = 0;
    }
}
