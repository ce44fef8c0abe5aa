/*
 * An entity holding an integer key and an optional join date, exposed as Tests.
 */
using System;

namespace SocialApp.Models
{
    public class Test
    {
        public int Testid { get; set; }
        public Nullable<DateTime> JoinDate { get; set; }
    }
}
