/*
 * On start, fills a list with the integers 5 through 100, then builds comma-separated strings of
 * those divisible by 2, 3 and 5 and prints them.
 */
using System.Collections;
using UnityEngine;

public class PartsCodeType : MonoBehaviour
{
    // For a list (Actually Arraylist)
    ArrayList liste = new ArrayList();
    // for seperate datas 
    string ikiyebol = "";
    string ucebol = "";
    string besebol = "";

    void Start()
    {
        // for determine Objects 
        bolunenleriBul(5, 100);
    }

    void Update()
    {

    }
        // for finding, dividing, and add into list object between 5 and 100
        void bolunenleriBul(int a, int b)
        {
            for (int i = a; i <= b; i++)
            {
                liste.Add(i);
            }
            // Each number is tested against all three divisors independently, so 30 lands in every
            // string.
            foreach (int j in liste)
            {
                if (j % 2 == 0)
                {
                    // Each string begins empty, so it starts with a comma, e.g. ",6,8" after the
                    // first two evens.
                    ikiyebol = ikiyebol + "," + j;
                }
                if (j % 3 == 0)
                {
                    ucebol = ucebol + "," + j;
                }
                if (j % 5 == 0)
                {
                    besebol = besebol + "," + j;
                }
            }
            print("sayıların tamamı" + liste);
            print("ikiye bölünenler" + ikiyebol);
            print("üçe bölünenler" + ucebol);
            print("beşe bölünenler" + besebol);
        }
}
