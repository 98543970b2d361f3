/*
 * Static WinForms helpers that fill a ComboBox with an enum type's member names and show message
 * boxes, one of which returns the OK or Cancel choice as a bool.
 */
using System;
using System.Windows.Forms;

namespace SelbeTix.Todo.PublicUnit
{
    public static class ControlsHelper
    {
        /// <summary>
        /// 根据enum类型填充combo
        /// </summary>
        public static void BindComboBoxWithEnum(this ComboBox comboBox, Type t)
        {
            // Names are added as strings after any items already in the box, so a second call adds
            // them again.
            String[] arr = Enum.GetNames(t);
            for (int i=0;i<arr.Length;i++)
            {
                comboBox.Items.Add(arr[i]);
            }
        }

        public static void ShowInforMessage(string message)
        {
            MessageBox.Show(message, "系统提示");
        }

        public static bool ShowOkCancelMessage(string message, string title)
        {
          DialogResult dr= MessageBox.Show(message, title,MessageBoxButtons.OKCancel);
          if (DialogResult.OK == dr)
          {
              return true;
          }
            else
              return false;
        }
    }
}
