/*
 * Holds the fields every stored model inherits: deletion and dirty flags, a last-change timestamp
 * and a row version.
 */
using System;

namespace Lagartas.Mobile.Models
{
    public class BaseModel
    {
        public BaseModel()
        {
            
        }
        
        public bool IsDeleted { get; set; }

        public bool IsDirty { get; set; }

        public DateTimeOffset DataUltimaAlteracao { get; set; }

        public long RowVersao { get; set; }
    }
}
