/*
 * Runs integer loops up to numri; deriving from MarshalByRefObject lets other application domains
 * call it through a reference.
 */
using System;

public class MyMathClass : MarshalByRefObject
{
    public int Operacione (double numri)
    {
        int result = 1;
        // Each step applies result + i*result² - 1, e.g. numri 2 gives 1 then 2.
        for (int i = 1; i <= numri; i++) result = result + i * result * result - 1;
        return result;
        
    }
    public int Shuma(double numri)
    {
        int result = 0;
        // Sums 0 through floor(numri), so 3 gives 6.
        for (int i = 0; i <= numri; i++)
        {
            result += i;
        }
        return result;

    }
    public int Prodhimi(double numri)
    {
        int result = 1;
        // Returns floor(numri) factorial, e.g. 4 gives 24; numri below 1 returns 1.
        for (int i = 1; i <= numri; i++)
        {
            result *= i;
        }
        return result;

    }
}
