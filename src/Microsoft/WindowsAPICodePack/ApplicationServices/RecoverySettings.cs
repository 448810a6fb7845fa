using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Microsoft.WindowsAPICodePack.Resources;

namespace Microsoft.WindowsAPICodePack.ApplicationServices
{
    /// <summary>
    /// Contains the recovery data and ping interval used when registering for application recovery.
    /// </summary>
    public class RecoverySettings
    {
        private RecoveryData recoveryData;
        /// <summary>
        /// Milliseconds, unsigned, so it can never be negative.
        /// </summary>
        private uint pingInterval;

        /// <summary>
        /// Initializes a new instance of the <see cref="RecoverySettings"/> class.
        /// </summary>
        /// <param name="data">The RecoveryData containing callback and periodic refresh information.</param>
        /// <param name="interval">The number of milliseconds to wait before firing the callback.</param>
        public RecoverySettings(RecoveryData data, uint interval)
        {
            // Stored as given with no checks, so a null data only fails later in ToString.
            this.recoveryData = data;
            this.pingInterval = interval;
        }

        /// <summary>
        /// Gets the RecoveryData (containing callback and periodic refresh information) for this instance.
        /// </summary>
        public RecoveryData RecoveryData
        {
            get
            {
                return this.recoveryData;
            }
        }

        /// <summary>
        /// Gets the number of milliseconds to wait before firing the callback.
        /// </summary>
        public uint PingInterval
        {
            get
            {
                return this.pingInterval;
            }
        }

        /// <summary>
        /// Creates and returns string representation of this <see cref="RecoverySettings"/> object.
        /// </summary>
        /// <returns>String representation of this object.</returns>
        public override string ToString()
        {
            // This needs recoveryData, its Callback and its State to be non-null, because all of
            // them are dereferenced here. The text is formatted with the invariant culture.
            return string.Format(CultureInfo.InvariantCulture,
                LocalizedMessages.RecoverySettingsFormatString,
                recoveryData.Callback.Method.ToString(),
                recoveryData.State.ToString(),
                this.PingInterval);
        }
    }
}
