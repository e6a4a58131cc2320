using TE3BaseLibraries.Enums;
using TE3BaseLibraries.Enums.Root;

namespace TE3BaseLibraries.Butler
{
    public partial class Butler
    {
        /// <summary>
        /// Starts the OBS or VTube Studio client with the port (and password or token) of the
        /// settings, or asks Streamlabs Desktop for its scenes. A token VTube Studio issued is
        /// saved. Their lines go to OnOCError and their states to the OBSWebSocket5 and
        /// VTubeStudio rows.
        /// </summary>
        private void BootTools(Service service)
        {
            switch (service)
            {
                case Service.OBSWebSocket5:
                    kitsune.OBSWS5C.OnOCError -= Tools_OnOCError;
                    kitsune.OBSWS5C.OnOCError += Tools_OnOCError;
                    kitsune.OBSWS5C.OnStatusChanged -= OBSWS5C_OnStatusChanged;
                    kitsune.OBSWS5C.OnStatusChanged += OBSWS5C_OnStatusChanged;
                    kitsune.OBSWS5C.Boot((int)TE3Settings.GetSettings(Decimals.OBSWS5Port), TE3Settings.GetSettings(Strings.OBSWS5Password));
                    break;
                case Service.VTubeStudio:
                    kitsune.VTSC.OnOCError -= Tools_OnOCError;
                    kitsune.VTSC.OnOCError += Tools_OnOCError;
                    kitsune.VTSC.OnStatusChanged -= VTSC_OnStatusChanged;
                    kitsune.VTSC.OnStatusChanged += VTSC_OnStatusChanged;
                    kitsune.VTSC.Boot((int)TE3Settings.GetSettings(Decimals.VTSConnectionPort), TE3Settings.GetSettings(Strings.vTubeStudioAuthKey)).GetAwaiter().GetResult();
                    if (kitsune.VTSC.Booted && kitsune.VTSC.Token != TE3Settings.GetSettings(Strings.vTubeStudioAuthKey))
                    {
                        TE3Settings.SetSettings(Strings.vTubeStudioAuthKey, kitsune.VTSC.Token);
                        root.SaveMainSettings();
                    }
                    break;
                case Service.StreamLabsOBSLite:
                    kitsune.SLOBSC.OnOCError -= Tools_OnOCError;
                    kitsune.SLOBSC.OnOCError += Tools_OnOCError;
                    kitsune.SLOBSC.GetScenes().GetAwaiter().GetResult();
                    break;
            }
        }

        /// <summary>
        /// Stops the OBS or VTube Studio client; Streamlabs Desktop holds no connection.
        /// </summary>
        private void HaltTools(Service service)
        {
            switch (service)
            {
                case Service.OBSWebSocket5:
                    kitsune.OBSWS5C.Halt();
                    break;
                case Service.VTubeStudio:
                    kitsune.VTSC.Halt();
                    break;
            }
        }

        private void Tools_OnOCError(object sender, OCErrorArg e)
        {
            OnOCError?.Invoke(this, e);
        }

        private void OBSWS5C_OnStatusChanged(object sender, Status status)
        {
            OnServiceStatusUpdated?.Invoke(this, new ServiceNotifier { Service = Service.OBSWebSocket5, Status = status });
        }

        private void VTSC_OnStatusChanged(object sender, Status status)
        {
            OnServiceStatusUpdated?.Invoke(this, new ServiceNotifier { Service = Service.VTubeStudio, Status = status });
        }
    }
}
