using System.Xml.Serialization;
using Alvanor.Iso10110;

namespace CostEstimateAssist.Model
{
	/// <summary>
	/// Exposes the three comment slots of a comment_fields object as bindable properties.
	/// </summary>
	public class CommentFields
	{
		/// <summary>
		/// Starts with a fresh object so the accessors work before another one is assigned.
		/// </summary>
		public CommentFields()
		{
			AlvanorDataObject = new comment_fields();
		}

		/// <summary>Store a reference to the Alvanor Comment_Fields data object.</summary>
		public comment_fields AlvanorDataObject { get; set; }

		/// <summary>
		/// For all three comments, a null AlvanorDataObject makes reads return an empty string and
		/// silently drops writes.
		/// </summary>
		public string Comment1
		{
			get 
			{ 
				if(AlvanorDataObject != null)
				{
					return AlvanorDataObject.comment1;
				}
				return "";
			}
			set 
			{ 
				if(AlvanorDataObject != null)
				{
					AlvanorDataObject.comment1 = value;
				}
			}
		}

		public string Comment2
		{
			get
			{ 
				if(AlvanorDataObject != null)
				{
					return AlvanorDataObject.comment2;
				}
				return "";
			}
			set 
			{ 
				if(AlvanorDataObject != null)
				{
					AlvanorDataObject.comment2 = value;
				}
			}
		}

		public string Comment3
		{
			get 
			{ 
				if(AlvanorDataObject != null)
				{
					return AlvanorDataObject.comment3;
				}
				return "";
			}
			set 
			{ 
				if(AlvanorDataObject!= null)
				{
					AlvanorDataObject.comment3 = value;
				}
			}
		}
	}
}
