/*
 * Pairs two integers, i and j, as one value.
 */
using UnityEngine;

class INDEX
{
    public int i;
    public int j;
    public INDEX(int _i, int _j)
    {
        i = _i;
        j = _j;
    }

}
