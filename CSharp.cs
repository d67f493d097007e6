/*
 * Reads Sheet1's used range into a 1-based array and writes a running discounted total into row 2
 * of columns F, K, P, U, Z and AE.
 */
using Microsoft.Office.Interop.Excel;
using System;

public class CSharp
{
    void DisplayNPV()
    {
        var xlWorksheet = (Worksheet)Globals.Sheet1;
        var values = (object[,])xlWorksheet.UsedRange.Value;
        const double r = 0.0825; // rate
        var sum = 0.0;
        // The total starts as minus the sum of column E from row 4 to the last used row.
        for (var i = 4; i <= values.GetLength(0); i++)
        {
            sum -= (double)values[i, 5];
        }

        var m = 4;
        for (var j = 0; j <= 25; j += 5)
        {
            var letter = GetColumnName(6 + j);
            // Row m's column E value is discounted at rate r over the period read from row 3 of
            // the target column.
            sum += (double)values[m, 5] / Math.Pow(1 + r, (double)values[3, 6 + j]);
            xlWorksheet.get_Range(letter + "2").Value = sum;
            m++;
        }
    }

    private static string GetColumnName(int index)
    {
        var s = "";
        if (index < 1) throw new ArgumentException("Cannot call to a cell column under 1", "original");
        if (index > 16000) throw new ArgumentException("Cannot call to a cell column beyond 16000", "original");
        var rem = index;

        if (rem > 702)
        {
            // Indexes above 702 take three letters. For example, 703 gives first letter A, leaving
            // 27, then A leaving 1, then A: "AAA".
            var i = (index - 703) / 26 / 26;
            s += "ABCDEFGHIJKLMNOPQRSTUVWXYZ"[i].ToString();
            rem -= 676 * (i + 1);
        }
        if (rem > 26)
        {
            var i = ((rem - 1) / 26) - 1;
            s += "ABCDEFGHIJKLMNOPQRSTUVWXYZ"[i].ToString();
            rem -= 26 * (i + 1);
        }
        s += "ABCDEFGHIJKLMNOPQRSTUVWXYZ"[rem - 1].ToString();
        return s;
    }
}
