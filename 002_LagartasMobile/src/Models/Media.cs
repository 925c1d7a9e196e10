/*
 * Plain pair of a reference date and an average, without SQLite attributes.
 */
using System;

namespace Lagartas.Mobile.Models
{
    public class Media
    {
        public DateTime DataReferencia { get; set; }
        public double ValorMedia { get; set; }
    }
}
