/*
 * Defines message payload types, each paired with a static string key for its message. Some types
 * carry a value (a date, a Cultura, a Fazenda or an EstadioFenologico) and the rest carry nothing.
 */
using System;

namespace Lagartas.Mobile.Messages
{
    public class UpdateLastSyncMessage
    {
        public UpdateLastSyncMessage() { }
        public DateTime Date { get; set; }
        public static string UpdateLastSync = "UpdateLastSync";
    }

    public class RefreshPointsMessage
    {
        public RefreshPointsMessage() { }
        public static string RefreshPoints = "RefreshPoints";
    }

    public class SetCultureMessage
    {
        public SetCultureMessage() { }
        public Models.Cultura Culture { get; set; }
        /// <summary>
        /// The key text is "Culture", not the field name "SetCulture", so code that matches on the
        /// literal must use that text.
        /// </summary>
        public static string SetCulture = "Culture";
    }

    public class SetFarmMessage
    {
        public SetFarmMessage() { }
        public Models.Fazenda Fazenda { get; set; }
        public static string SetFarm = "Fazenda";
    }

    public class SetLeafStageMessage
    {
        public SetLeafStageMessage() { }
        public Models.EstadioFenologico LeafStage { get; set; }
        /// <summary>
        /// The key text is the plural "LeafStages", although the payload holds a single stage.
        /// </summary>
        public static string SetLeafStage = "LeafStages";
    }

    public class UpdateMapSettingsMessage
    {
        public UpdateMapSettingsMessage() { }
        public static string UpdateMapSettings = "UpdateMapSettings";
    }
}
