/*
 * Holds one arbitrary object in the Data dependency property of a Freezable, so a binding source
 * can be kept in a resource and read from elsewhere. CreateInstanceCore supplies the new instance
 * that Freezable needs when cloning.
 */
using System.Windows;

namespace ShadedModel
{
	/// <summary>
	/// https://stackoverflow.com/questions/18151425/binding-a-collection-with-relativesource-findancestor-in-mvvm
	/// </summary>
	public class BindingProxy : Freezable
	{
		#region Overrides of Freezable

		protected override Freezable CreateInstanceCore()
		{
			return new BindingProxy();
		}

		#endregion

		public static readonly DependencyProperty DataProperty = DependencyProperty.Register("Data", typeof(object), typeof(BindingProxy), new UIPropertyMetadata(null));

		public object Data
		{
			get { return (object)GetValue(DataProperty); }
			set { SetValue(DataProperty, value); }
		}
	}
}
