/*
 * Maps rows of the info table to key/value string pairs, read through
 * AnnotationProcessor.ReadTable<Info>. Both columns take their names from the properties and are
 * filled through the private fields named in Storage.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Zensaro.CytoIVD.Annotation
{
    [Table(Name="info")]
    public class  Info
    {
        private string _key;
        [Column(Storage = "_key", DbType = "varchar(255)")]
        public string key
        {
          get
          {
            return this._key;
          }
          set
          {
            this._key = value;
          }
        }
        private string _value;
        [Column(Storage="_value", DbType="varchar(255)")]
        public string value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
    }
}
