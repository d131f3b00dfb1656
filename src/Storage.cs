/*
 * Holds a growable four-column string table; addstrarr replaces arr with a copy one row longer
 * that keeps the first countarr rows, and it leaves countArray unchanged.
 */
namespace Mathematica
{
    class Storage
    {
            public void addstrarr(ref string[,] arr, int countarr)
            {
                string[,] copy = new string[countarr + 1, 4];
                for (int i = 0; i < countarr; i++)
                {
                    for (int j = 0; j < 4; j++)
                    {
                        copy[i, j] = arr[i, j];
                    }
                }
                arr = copy;
            }
        public string[,] array = new string[1, 4];
        public int countArray = 0;
            
    }
}
