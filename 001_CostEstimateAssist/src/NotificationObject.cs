using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace CostEstimateAssist
{
   /// <summary>
   /// Implements the INotifyPropertyChanged interface and exposes a RaisePropertyChanged method for derived classes to raise the PropertyChange event.
   /// </summary>
   public abstract class NotificationObject : INotifyPropertyChanged
   {
      #region Class Members

      /// <summary>
      /// Only the private setter changes this, and it starts false, so VerifyPropertyName does not
      /// throw by default.
      /// </summary>
      private bool _throwOnInvalidPropertyName;

      // If you try to get the value of a property that is not defined in the class, this method is called.
      // Then you can warn the user, make the call fail silently, etcetera.
      protected bool ThrowOnInvalidPropertyName
      {
         get { return _throwOnInvalidPropertyName; }
         private set
         {
            if (_throwOnInvalidPropertyName == value)
               return;
            _throwOnInvalidPropertyName = value;
            OnPropertyChanged("ThrowOnInvalidPropertyName");
         }
      }

      /// <summary>
      /// Warns the developer if this object does not have
      /// a public property with the specified name. This 
      /// method does not exist in a Release build.
      /// </summary>
      [Conditional("DEBUG")]
      [DebuggerStepThrough]
      public void VerifyPropertyName(string propertyName)
      {
         // Verify that the property name matches a real,  
         // public, instance property on this object.
         if (propertyName != "Item")
         {
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
               // If you raise PropertyChanged and do not specify a valid property name,
               // then you can throw an exception or not.
               string msg = "Invalid property name: " + propertyName;

               if (this.ThrowOnInvalidPropertyName)
                  throw new Exception(msg);
            }
         }
      } 
      #endregion // VerifyPropertyName

      #region INotifyPropertyChanged Members

      public event PropertyChangedEventHandler PropertyChanged;

      /// <summary>
      /// Raises the PropertyChanged event.
      /// </summary>
      protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
      {
         // The handler is copied to a local so that an unsubscribe between the null check and the
         // call cannot leave it null.
         PropertyChangedEventHandler handler = this.PropertyChanged;
         if (handler != null)
         {
            var e = new PropertyChangedEventArgs(propertyName);
            handler(this, e);
         }
      }
      #endregion // INotifyPropertyChanged Members
   }
}
