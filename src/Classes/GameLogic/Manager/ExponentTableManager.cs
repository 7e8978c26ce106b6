/*
 * Builds the exponent-to-suffix table used when formatting damage numbers. Exponent 0 maps to "0".
 * Multiples of 3 from 3 to 78 map to A to Z, 81 to 156 map to AA to ZZ, and 159 to 234 map to AAA
 * to ZZZ.
 */
using UnityEngine;

public class ExponentTableManager : XSingletonMonoObject<ExponentTableManager> {

    XExponentStringTable exponentStringTable;

    protected override void OnAwake()
    {
        base.OnAwake();

        InitializeData();
    }

    void InitializeData()
    {
        exponentStringTable = new XExponentStringTable();

        char alphabet = 'A';
        int exp = 3;

        exponentStringTable.Add(0, 0.ToString());

        for (; exp < 1000; exp += 3)
        {
            exponentStringTable.Add(exp, alphabet.ToString());
            alphabet++;

            // Breaking here skips the loop's own exp += 3, so exp stays at 78, the last exponent
            // used.
            if (alphabet > 'Z')
                break;
        }

        alphabet = 'A';
        // This replaces the skipped step, so the next range starts at 81 with no gap or repeat.
        exp += 3;
        for (; exp < 1000; exp += 3)
        {
            exponentStringTable.Add(exp, alphabet.ToString() + alphabet.ToString());
            alphabet++;

            if (alphabet > 'Z')
                break;
        }

        alphabet = 'A';
        exp += 3;
        for (; exp < 1000; exp += 3)
        {
            exponentStringTable.Add(exp, alphabet.ToString() + alphabet.ToString() + alphabet.ToString());
            alphabet++;

            if (alphabet > 'Z')
                break;
        }
    }

    public void CallAwake()
    {
    }

    public XExponentStringTable StringTable()
    {
        return exponentStringTable;
    }
}
