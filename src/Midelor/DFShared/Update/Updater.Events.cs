/*
 * Declares the Updater's notification events, one success and one failure event per update stage,
 * each with a protected virtual raiser that the stage methods in Updater.cs call after they have
 * stored their outcome in CurrentResult. Both kinds of event pass an empty EventArgs, so a handler
 * reads the result or the caught exception from the sender's CurrentResult. A success raiser does
 * nothing when no one has subscribed. A failure raiser either notifies its subscribers or, when
 * there are none, throws the caught exception again, so the exception reaches the caller of the
 * stage method.
 */
using System;

namespace Midelor.DFShared.Update
{
    public partial class Updater
    {
        /// <summary>
        /// Every event in this class uses its own delegate type with the standard (sender,
        /// EventArgs) shape; the sender is always this Updater.
        /// </summary>
        public delegate void UpdaterHeartbeatSuccessHandler(object sender, EventArgs e);
        public event UpdaterHeartbeatSuccessHandler HeartbeatSuccess;
        /// <summary>
        /// Called by PerformHeartbeat after CurrentResult has been set to the XML string the
        /// service returned.
        /// </summary>
        protected virtual void OnHeartbeatSuccess(EventArgs e)
        {
            // With no subscribers the event field is null, so the success notice is simply
            // dropped.
            if (HeartbeatSuccess != null)
            {
                HeartbeatSuccess(this, e);
            }
        }

        /// <summary>
        /// Raised by PerformHeartbeat; by then CurrentResult holds the exception and the method has
        /// prepared fallback codes of "0".
        /// </summary>
        public delegate void UpdaterHeartbeatFailureHandler(object sender, EventArgs e);
        public event UpdaterHeartbeatFailureHandler HeartbeatFailure;
        /// <summary>
        /// Each failure raiser follows this pattern: a subscribed handler turns the error into a
        /// notice and the stage method goes on to return its fallback value, while an unsubscribed
        /// event rethrows.
        /// </summary>
        protected virtual void OnHeartbeatFailure(Exception ex, EventArgs e)
        {
            // The exception itself is not passed to handlers; they find it in CurrentResult.
            if (HeartbeatFailure != null)
            {
                HeartbeatFailure(this, e);
            }
            else
            {
                // Without a handler this rethrow leaves the stage method, so DoTheUpdate stops at
                // that step and its later steps do not run.
                throw ex;
            }
        }

        public delegate void UpdaterRecordVersionSuccessHandler(object sender, EventArgs e);
        public event UpdaterRecordVersionSuccessHandler RecordVersionSuccess;
        /// <summary>
        /// After a successful version record CurrentResult is null, because PerformRecordVersion
        /// has no value to report.
        /// </summary>
        protected virtual void OnRecordVersionSuccess(EventArgs e)
        {
            if (RecordVersionSuccess != null)
            {
                RecordVersionSuccess(this, e);
            }
        }

        public delegate void UpdaterRecordVersionFailureHandler(object sender, EventArgs e);
        public event UpdaterRecordVersionFailureHandler RecordVersionFailure;
        /// <summary>
        /// The exception comes from RecordUserVersion; a handled failure lets DoTheUpdate continue
        /// with the license step.
        /// </summary>
        protected virtual void OnRecordVersionFailure(Exception ex, EventArgs e)
        {
            if (RecordVersionFailure != null)
            {
                RecordVersionFailure(this, e);
            }
            else
            {
                throw ex;
            }
        }

        public delegate void UpdaterLicenseAgreementCheckSuccessHandler(object sender, EventArgs e);
        public event UpdaterLicenseAgreementCheckSuccessHandler LicenseAgreementCheckSuccess;
        /// <summary>
        /// CurrentResult holds the bool from the service: true when this email has already agreed
        /// to the license.
        /// </summary>
        protected virtual void OnLicenseAgreementCheckSuccess(EventArgs e)
        {
            if (LicenseAgreementCheckSuccess != null)
            {
                LicenseAgreementCheckSuccess(this, e);
            }
        }

        public delegate void UpdaterLicenseAgreementCheckFailureHandler(object sender, EventArgs e);
        public event UpdaterLicenseAgreementCheckFailureHandler LicenseAgreementCheckFailure;
        /// <summary>
        /// When handled, PerformLicenseAgreementCheck keeps its default of true, so DoTheUpdate
        /// does not show the license dialog.
        /// </summary>
        protected virtual void OnLicenseAgreementCheckFailure(Exception ex, EventArgs e)
        {
            if (LicenseAgreementCheckFailure != null)
            {
                LicenseAgreementCheckFailure(this, e);
            }
            else
            {
                throw ex;
            }
        }

        public delegate void UpdaterLicenseConfirmationSuccessHandler(object sender, EventArgs e);
        public event UpdaterLicenseConfirmationSuccessHandler LicenseConfirmationSuccess;
        /// <summary>
        /// CurrentResult holds the user's choice: true for OK, false otherwise.
        /// </summary>
        protected virtual void OnLicenseConfirmationSuccess(EventArgs e)
        {
            if (LicenseConfirmationSuccess != null)
            {
                LicenseConfirmationSuccess(this, e);
            }
        }

        public delegate void UpdaterLicenseConfirmationFailureHandler(object sender, EventArgs e);
        public event UpdaterLicenseConfirmationFailureHandler LicenseConfirmationFailure;
        /// <summary>
        /// When handled, PerformUserLicenseConfirmation returns true, so a failed license download
        /// or web call does not make DoTheUpdate quit.
        /// </summary>
        protected virtual void OnLicenseConfirmationFailure(Exception ex, EventArgs e)
        {
            if (LicenseConfirmationFailure != null)
            {
                LicenseConfirmationFailure(this, e);
            }
            else
            {
                throw ex;
            }
        }

        public delegate void UpdaterUpdateAvailabilityCheckSuccessHandler(object sender, EventArgs e);
        public event UpdaterUpdateAvailabilityCheckSuccessHandler UpdateAvailabilityCheckSuccess;
        /// <summary>
        /// CurrentResult holds true when the server's program version is newer than the one passed
        /// in.
        /// </summary>
        protected virtual void OnUpdateAvailabilityCheckSuccess(EventArgs e)
        {
            if (UpdateAvailabilityCheckSuccess != null)
            {
                UpdateAvailabilityCheckSuccess(this, e);
            }
        }

        public delegate void UpdaterUpdateAvailabilityCheckFailureHandler(object sender, EventArgs e);
        public event UpdaterUpdateAvailabilityCheckFailureHandler UpdateAvailabilityCheckFailure;
        /// <summary>
        /// When handled, the availability check returns false, so DoTheUpdate skips the
        /// confirmation and execute steps.
        /// </summary>
        protected virtual void OnUpdateAvailabilityCheckFailure(Exception ex, EventArgs e)
        {
            if (UpdateAvailabilityCheckFailure != null)
            {
                UpdateAvailabilityCheckFailure(this, e);
            }
            else
            {
                throw ex;
            }
        }

        public delegate void UpdaterDatabaseUpdateAvailabilityCheckSuccessHandler(object sender, EventArgs e);
        public event UpdaterDatabaseUpdateAvailabilityCheckSuccessHandler DatabaseUpdateAvailabilityCheckSuccess;
        /// <summary>
        /// Raised by PerformDatabaseUpdateAvailabilityCheck; CurrentResult holds the bool "newer
        /// version" result.
        /// </summary>
        protected virtual void OnDatabaseUpdateAvailabilityCheckSuccess(EventArgs e)
        {
            if (DatabaseUpdateAvailabilityCheckSuccess != null)
            {
                DatabaseUpdateAvailabilityCheckSuccess(this, e);
            }
        }

        public delegate void UpdaterDatabaseUpdateAvailabilityCheckFailureHandler(object sender, EventArgs e);
        public event UpdaterDatabaseUpdateAvailabilityCheckFailureHandler DatabaseUpdateAvailabilityCheckFailure;
        /// <summary>
        /// When handled, the database check returns false and its out flag for a required update
        /// stays false.
        /// </summary>
        protected virtual void OnDatabaseUpdateAvailabilityCheckFailure(Exception ex, EventArgs e)
        {
            if (DatabaseUpdateAvailabilityCheckFailure != null)
            {
                DatabaseUpdateAvailabilityCheckFailure(this, e);
            }
            else
            {
                throw ex;
            }
        }

        public delegate void UpdaterDatabaseUpdateExecuteSuccessHandler(object sender, EventArgs e);
        public event UpdaterDatabaseUpdateExecuteSuccessHandler DatabaseUpdateExecuteSuccess;
        /// <summary>
        /// Raised after Process.Start returns for the database updater; CurrentResult is set to
        /// InstallLocation.
        /// </summary>
        protected virtual void OnDatabaseUpdateExecuteSuccess(EventArgs e)
        {
            if (DatabaseUpdateExecuteSuccess != null)
            {
                DatabaseUpdateExecuteSuccess(this, e);
            }
        }

        public delegate void UpdaterDatabaseUpdateExecuteFailureHandler(object sender, EventArgs e);
        public event UpdaterDatabaseUpdateExecuteFailureHandler DatabaseUpdateExecuteFailure;
        /// <summary>
        /// Covers failures of GetDBUpdate, the tag extraction and Process.Start.
        /// </summary>
        protected virtual void OnDatabaseUpdateExecuteFailure(Exception ex, EventArgs e)
        {
            if (DatabaseUpdateExecuteFailure != null)
            {
                DatabaseUpdateExecuteFailure(this, e);
            }
            else
            {
                throw ex;
            }
        }

        public delegate void UpdaterUpdateConfirmationSuccessHandler(object sender, EventArgs e);
        public event UpdaterUpdateConfirmationSuccessHandler UpdateConfirmationSuccess;
        /// <summary>
        /// ConfirmUpdateWithDialog raises this for program, database and plugin confirmations
        /// alike; CurrentResult holds the chosen UpdateAction.
        /// </summary>
        protected virtual void OnUpdateConfirmationSuccess(EventArgs e)
        {
            if (UpdateConfirmationSuccess != null)
            {
                UpdateConfirmationSuccess(this, e);
            }
        }

        public delegate void UpdaterUpdateConfirmationFailureHandler(object sender, EventArgs e);
        public event UpdaterUpdateConfirmationFailureHandler UpdateConfirmationFailure;
        /// <summary>
        /// Raised when the description download or the dialog fails; when handled, the confirmation
        /// returns UpdateAction.Continue with an empty UpdateDetail.
        /// </summary>
        protected virtual void OnUpdateConfirmationFailure(Exception ex, EventArgs e)
        {
            if (UpdateConfirmationFailure != null)
            {
                UpdateConfirmationFailure(this, e);
            }
            else
            {
                throw ex;
            }
        }

        public delegate void UpdaterUpdateExecuteSuccessHandler(object sender, EventArgs e);
        public event UpdaterUpdateExecuteSuccessHandler UpdateExecuteSuccess;
        /// <summary>
        /// CurrentResult holds the installer path that was started, also kept in InstallLocation.
        /// </summary>
        protected virtual void OnUpdateExecuteSuccess(EventArgs e)
        {
            if (UpdateExecuteSuccess != null)
            {
                UpdateExecuteSuccess(this, e);
            }
        }

        public delegate void UpdaterUpdateExecuteFailureHandler(object sender, EventArgs e);
        public event UpdaterUpdateExecuteFailureHandler UpdateExecuteFailure;
        /// <summary>
        /// Covers failures of GetUpdateExecutable, the tag extraction and Process.Start.
        /// </summary>
        protected virtual void OnUpdateExecuteFailure(Exception ex, EventArgs e)
        {
            if (UpdateExecuteFailure != null)
            {
                UpdateExecuteFailure(this, e);
            }
            else
            {
                throw ex;
            }
        }

        public delegate void UpdaterPluginUpdateAvailabilityCheckSuccessHandler(object sender, EventArgs e);
        public event UpdaterPluginUpdateAvailabilityCheckSuccessHandler PluginUpdateAvailabilityCheckSuccess;
        /// <summary>
        /// CurrentResult holds the List&lt;string&gt; of server plugin entries that are new or
        /// newer than the installed ones.
        /// </summary>
        protected virtual void OnPluginUpdateAvailabilityCheckSuccess(EventArgs e)
        {
            if (PluginUpdateAvailabilityCheckSuccess != null)
            {
                PluginUpdateAvailabilityCheckSuccess(this, e);
            }
        }

        public delegate void UpdaterPluginUpdateAvailabilityCheckFailureHandler(object sender, EventArgs e);
        public event UpdaterPluginUpdateAvailabilityCheckFailureHandler PluginUpdateAvailabilityCheckFailure;
        /// <summary>
        /// When handled, the plugin check returns whatever entries it had added before the failure,
        /// possibly none.
        /// </summary>
        protected virtual void OnPluginUpdateAvailabilityCheckFailure(Exception ex, EventArgs e)
        {
            if (PluginUpdateAvailabilityCheckFailure != null)
            {
                PluginUpdateAvailabilityCheckFailure(this, e);
            }
            else
            {
                throw ex;
            }
        }

        public delegate void UpdaterPluginUpdateExecuteSuccessHandler(object sender, EventArgs e);
        public event UpdaterPluginUpdateExecuteSuccessHandler PluginUpdateExecuteSuccess;
        /// <summary>
        /// Raised after Process.Start returns for the plugin updater; CurrentResult is set to
        /// InstallLocation.
        /// </summary>
        protected virtual void OnPluginUpdateExecuteSuccess(EventArgs e)
        {
            if (PluginUpdateExecuteSuccess != null)
            {
                PluginUpdateExecuteSuccess(this, e);
            }
        }

        public delegate void UpdaterPluginUpdateExecuteFailureHandler(object sender, EventArgs e);
        public event UpdaterPluginUpdateExecuteFailureHandler PluginUpdateExecuteFailure;
        /// <summary>
        /// Covers failures of GetPluginUpdate, the tag extraction and Process.Start.
        /// </summary>
        protected virtual void OnPluginUpdateExecuteFailure(Exception ex, EventArgs e)
        {
            if (PluginUpdateExecuteFailure != null)
            {
                PluginUpdateExecuteFailure(this, e);
            }
            else
            {
                throw ex;
            }
        }
    }
}
