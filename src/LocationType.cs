/*
 * Mutable pair of an optional numeric id and a type name, both null until set.
 */
namespace MDLocationDictionary
{
	class LocationType
    {
        private int? id;
		public int? Id
		{
			get { return this.id; }
			set { this.id = value; }
		}

		private string typeName;
		public string TypeName
		{
			get { return this.typeName; }
			set { this.typeName = value; }
		}
    }
}
