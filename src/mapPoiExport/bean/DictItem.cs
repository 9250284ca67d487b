/*
 * A name, value and remark triple of strings with plain get and set.
 */
namespace mapPoiExport.bean
{
    public class DictItem
    {
        private string name;
        private string value;
        private string remark;

        public string Name { get => name; set => name = value; }
        /// <summary>
        /// The setter needs this.value because inside a setter, value names the incoming argument
        /// rather than the field.
        /// </summary>
        public string Value { get => value; set => this.value = value; }
        public string Remark { get => remark; set => remark = value; }
    }
}
