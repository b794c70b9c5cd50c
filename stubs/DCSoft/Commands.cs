// Stand-in for DCSoft.Writer.Commands.WriterCommandControler of the DCWriter stand-in: it binds
// toolbar and menu items to commands of the editor it controls. Only the members the program calls
// are here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DCSoft.Writer.Controls;

namespace DCSoft.Writer.Commands
{
    /// <summary>Names of the file commands.</summary>
    public static class FileCommands
    {
        /// <summary>Saves the document to FileSaveCommandParameter.FileName in its Format.</summary>
        public const string SaveToFile = "SaveToFile";
    }

    /// <summary>Where and in which format the save command writes the document.</summary>
    public class FileSaveCommandParameter
    {
        public string Format { get; set; }
        public string FileName { get; set; }
    }

    public class WriterCommandControler : Component, ISupportInitialize
    {
        private readonly List<KeyValuePair<Component, string>> bindings = new List<KeyValuePair<Component, string>>();
        private readonly List<Component> started = new List<Component>();

        public WriterCommandControler()
        {
        }

        public WriterCommandControler(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>The editor whose commands the bound items run (set by WriterControl.CommandControler).</summary>
        internal WriterControl Writer { get; set; }

        /// <summary>Binds a toolbar or menu item (or a control) to the named editor command.</summary>
        public void SetCommandName(Component component, string commandName)
        {
            bindings.Add(new KeyValuePair<Component, string>(component, commandName));
        }

        /// <summary>The designer brackets its settings with these; the bindings need nothing then.</summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>From now on a click on a bound item runs its command in the editor.</summary>
        public void Start()
        {
            foreach (KeyValuePair<Component, string> binding in bindings)
            {
                if (started.Contains(binding.Key))
                {
                    continue;
                }
                string commandName = binding.Value;
                EventHandler click = delegate
                {
                    if (Writer != null)
                    {
                        Writer.ExecuteCommand(commandName, true, null);
                    }
                };
                if (binding.Key is ToolStripItem)
                {
                    ((ToolStripItem)binding.Key).Click += click;
                }
                else if (binding.Key is Control)
                {
                    ((Control)binding.Key).Click += click;
                }
                started.Add(binding.Key);
            }
        }
    }
}
