using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace TE3BaseLibraries
{
    /// <summary>
    /// Every trigger line, one list per trigger type, saved in ./settings/triggers.xml. Each save
    /// also keeps a dated copy in the folder ./settings/triggers.xml.backup/ for the restore dialog.
    /// </summary>
    public class TE3Triggers
    {
        /// <summary>
        /// One trigger type's list as written to the file; the type is kept by name.
        /// </summary>
        public class TE3TriggerGroup
        {
            [XmlAttribute]
            public string TType { get; set; }

            public List<TE3SingleTriggerLine> Lines { get; set; } = new List<TE3SingleTriggerLine>();
        }

        private readonly TE3RootSettings root;

        /// <summary>
        /// Keyed by enum value, so alias names of one type share a list.
        /// </summary>
        private readonly Dictionary<Enums.Trigger.Type, List<TE3SingleTriggerLine>> lines = new Dictionary<Enums.Trigger.Type, List<TE3SingleTriggerLine>>();

        public TE3Triggers(TE3RootSettings root)
        {
            this.root = root;
        }

        public string TriggersFile => root.rootSettingsDir + "triggers.xml";
        public string BackupDir => root.rootSettingsDir + "triggers.xml.backup/";

        /// <summary>
        /// The live list of the type (created empty on first use); adding to it adds a trigger.
        /// </summary>
        public List<TE3SingleTriggerLine> GetTriggersByType(Enums.Trigger.Type type)
        {
            if (!lines.TryGetValue(type, out List<TE3SingleTriggerLine> list))
            {
                list = new List<TE3SingleTriggerLine>();
                lines[type] = list;
            }
            return list;
        }

        /// <summary>
        /// Replaces the lists in memory with the file's; nothing changes when the file is absent or
        /// unreadable.
        /// </summary>
        public void Load()
        {
            TE3TriggerGroup[] groups = root.LoadXml<TE3TriggerGroup[]>(TriggersFile);
            if (groups == null) return;
            try
            {
                var read = groups.Select(g => new { Type = (Enums.Trigger.Type)Enum.Parse(typeof(Enums.Trigger.Type), g.TType), g.Lines }).ToList();
                lines.Clear();
                foreach (var g in read)
                {
                    GetTriggersByType(g.Type).AddRange(g.Lines);
                }
            }
            catch (Exception ex)
            {
                root.Report(TriggersFile, ex);
            }
        }

        /// <summary>
        /// Writes every non-empty list, then copies the file into the backup folder.
        /// </summary>
        public void Save()
        {
            TE3TriggerGroup[] groups = lines
                .Where(x => x.Value.Count > 0)
                .Select(x => new TE3TriggerGroup { TType = x.Key.ToString(), Lines = x.Value })
                .ToArray();
            try
            {
                Directory.CreateDirectory(BackupDir);
            }
            catch (Exception ex)
            {
                root.Report(BackupDir, ex);
                return;
            }
            if (!root.SaveXml(TriggersFile, groups)) return;
            try
            {
                File.Copy(TriggersFile, BackupDir + "triggers_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".xml", true);
            }
            catch (Exception ex)
            {
                root.Report(BackupDir, ex);
            }
        }
    }
}
