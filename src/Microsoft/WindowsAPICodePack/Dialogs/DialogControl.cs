using System;
using Microsoft.WindowsAPICodePack.Resources;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// Base class for all conrols.
    /// </summary>
    public abstract class DialogControl
    {
        private string name;
        /// <summary>
        /// Shared by every DialogControl instance. Ids are handed out from 9 upward, one per
        /// constructed control.
        /// </summary>
        private static int nextId = 9;

        /// <summary>
        /// Constructor that initializes Id.
        /// </summary>
        protected DialogControl()
        {
            this.Id = nextId;

            // Instead of overflowing to a negative number, the counter wraps back to 9. Ids repeat
            // only after about two billion controls.
            if (nextId == int.MaxValue)
            {
                nextId = 9;
            }
            else
            {
                nextId++;
            }
        }

        /// <summary>
        /// Constructor that initializes Id and name.
        /// </summary>
        /// <param name="name">Name of the control. Must be unique.</param>
        protected DialogControl(string name) : this()
        {
            // This runs after this(), so the Id is assigned before the name.
            this.Name = name;
        }

        /// <summary>
        /// Gets or sets the IDialogControlHost that this control is hosted on.
        /// </summary>
        public IDialogControlHost HostingDialog { get; set; }

        /// <summary>
        /// Gets or sets Name of the control.
        /// </summary>
        public string Name
        {
            get { return this.name; }

            set
            {
                // Null and empty names are rejected before the write-once check.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException(LocalizedMessages.DialogControlNameCannotBeEmpty);
                }

                // Name is write-once: a second set throws, even with the same value.
                if (!string.IsNullOrEmpty(this.name))
                {
                    throw new InvalidOperationException(LocalizedMessages.DialogControlsCannotBeRenamed);
                }

                this.name = value;
            }
        }

        /// <summary>
        /// Gets or sets Id of the control.
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Calls IsControlPropertyChangeAllowed on the HostingDialog.
        /// </summary>
        /// <param name="propName">Name of the property to change.</param>
        protected void CheckPropertyChangeAllowed(string propName)
        {
            // With no host the check is skipped and the change goes ahead.
            if (this.HostingDialog != null)
            {
                this.HostingDialog.IsControlPropertyChangeAllowed(propName, this);
            }
        }

        /// <summary>
        /// Calls ApplyControlPropertyChange on the HostingDialog.
        /// </summary>
        /// <param name="propName">Name of the property to change.</param>
        protected void ApplyPropertyChange(string propName)
        {
            if (this.HostingDialog != null)
            {
                this.HostingDialog.ApplyControlPropertyChange(propName, this);
            }
        }

        /// <summary>
        /// Determines whether this instance of DialogControl is "equal" to a different DialogControl.
        /// Two instances are equal only if both are DialogControls and have the same Id.
        /// </summary>
        /// <param name="obj">The DialogControl to compare to this instance.</param>
        /// <returns>true if obj has the same value as this instance of DialogControl</returns>
        public override bool Equals(Object obj)
        {
            DialogControl control = obj as DialogControl;
            // Equality uses Id alone and ignores Name.
            return (control != null) ? (this.Id == control.Id) : false;
        }

        /// <summary>
        /// Used to uniquely identify this control.
        /// Uses the value of the Name property to generate the hashcode if the name is set, otherwise the value from ToString is used.
        /// </summary>
        /// <returns>An int that is a HashCode for this instance</returns>
        public override int GetHashCode()
        {
            // The hash comes from Name, not Id. Setting Name after the control is placed in a
            // hashed collection changes its hash.
            if (this.Name == null)
            {
                return this.ToString().GetHashCode();
            }
            else
            {
                return this.Name.GetHashCode();
            }
        }
    }
}
