/*
 * Implements a WinForms button that shows and operates one function of a selected locomotive. When
 * the control is created or refreshed, it looks up that function by name on the locomotive and
 * sets the button's label, visibility and colours from its state. A click raises LocoFnKeyPressed,
 * toggles the function, dispatches a horn, bell or generic function event through Globals.Data,
 * then redraws the button and notifies a global change. SelectedlocoLocal and FunctionName are
 * shared state that callers set before the button is shown or clicked.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using railway.GUI.Common_Widgets;

namespace railway.GUI.Throttle
{

   
    public class LocoFnBut : RenlaLixBut
    {
        public delegate void LocoFnKeyPressedHandler(object sender);
        /// <summary>
        /// Raised on every click before the function is toggled, with this button as sender.
        /// </summary>
        public event LocoFnKeyPressedHandler LocoFnKeyPressed;    
        
        private Locomotive _selectedlocoLocal;
        private string _functionName;
        private IContainer components = null;
        


        public LocoFnBut()
        {
            InitializeComponent();     
        }


        public Locomotive SelectedlocoLocal
        {
            get { return _selectedlocoLocal; }
            set { _selectedlocoLocal = value; }
        }
        public string FunctionName
        {
            get { return _functionName; }
            set { _functionName = value; }
        }


        /// <summary>
        /// The label and colours are first applied here, once the control's handle exists.
        /// </summary>
        protected override void OnCreateControl()
        {


            base.OnCreateControl();
            SetUpLocoFunctionButton();
        }



        /// <summary>
        /// Re-applies the function's label and colours without calling the base Refresh.
        /// </summary>
        public override void Refresh()
        {
            SetUpLocoFunctionButton();

            // For this controller, the button stays enabled only if FunctionName is a
            // case-sensitive substring of the list below. For example, "F3" or "HORN" stays
            // enabled, while "F9" is disabled.
            if (Globals.Data.ControllerType == "Digitrax (LocoNet USB)")
            {
                Enabled = ("F1:F2:F3:F4:F5:F6:F7:F8:HORN:LIGHTS:BELL").Contains(FunctionName);
            }            
        }

       public void OnLocoFnKeyPressed()
        {
            if (LocoFnKeyPressed != null)
            {
                LocoFnKeyPressed(this);
            }
        }


       private void SetUpLocoFunctionButton()
       {
          try
          {
             if (SelectedlocoLocal != null)
             {
                Locomotive loco = SelectedlocoLocal;

                // If the locomotive has no function of this name, the code falls through to the
                // steel-blue branch below and keeps the current label.
                LocoFunctionFx locoFunction = loco.Functions.GetFunctionByName(FunctionName);

                if (locoFunction != null)
                {
                    Text = locoFunction.FunctionLabel;
                   // An empty label hides the button instead of showing a blank key.
                   if (Text == "")
                   {
                      Visible = false;
                   }
                   else
                   {
                       Visible = true;
                      // The colour depends on two values. An active function with FunctionValue 0
                      // is yellow on black, and an active one with any other value is tomato. An
                      // inactive one with value 0 is dark grey, and any other inactive one is
                      // steel blue.
                      if (locoFunction.CurrentState == true)
                      {
                         if (locoFunction.FunctionValue == 0)
                         {
                            BackColor = Color.Yellow;
                            ForeColor = Color.Black;
                         }
                         else
                         {
                            BackColor = Color.Tomato;
                            ForeColor = Color.White;
                         }
                      }
                      else
                      {
                         if (locoFunction.FunctionValue == 0)
                         {
                            BackColor = Color.FromArgb(64, 64, 64);
                            ForeColor = Color.White;
                         }
                         else
                         {
                            BackColor = Color.SteelBlue;
                            ForeColor = Color.White;
                         }
                      }
                   }
                }
                else
                {
                   BackColor = Color.SteelBlue;
                }
             
             }
             else
             {
                BackColor = Color.SteelBlue;
             }
          }
          catch (Exception exception)
          {
             Debug.WriteLine("SetUpLocoFunctionButton ERROR - " + exception.Message);
             Text = "???";
          }
       }



        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ProcessFunctionKey();
        }

        private void ProcessFunctionKey()
        {

            // Listeners are notified before the toggle, so they see the function's state as it was
            // before the click.
            OnLocoFnKeyPressed();
            // This toggle must run first: CreateFunctionEvent sends
            // loco.Functions.LastUpdatedFunction, which the toggle is expected to set. Horn and
            // bell are matched without regard to case.
            ToggleFunction();
            if (FunctionName.ToUpper() == "HORN")
            {
                CreateHornEvent(SelectedlocoLocal);            
            }
            else if (FunctionName.ToUpper() == "BELL")
            {
                CreateBellEvent(SelectedlocoLocal);             
            }
            else
                CreateFunctionEvent(SelectedlocoLocal);
        

            // Restyles the button to show the new state, then signals that the global data
            // changed.
            SetUpLocoFunctionButton();
            Globals.Data.NotifyChange();
      }


        /// <summary>
        /// Returns the result of the function collection's toggle, or false when no locomotive is
        /// selected.
        /// </summary>
        public bool ToggleFunction()
        {
           Locomotive loco = SelectedlocoLocal;
           if (loco != null)
           {
              bool toggled = loco.Functions.ToggleFunction(FunctionName);

              return (toggled);
           }

            return false;
        }






       private static void CreateFunctionEvent(Locomotive loco)
       {
          try
          {
             if (loco != null)
             {
                // If no function has been updated yet, no event is sent.
                if (loco.Functions.LastUpdatedFunction != null)
                {
                   // Each event is disposed as soon as ProcessInThread returns. Errors are logged,
                   // not thrown.
                   using (var functionEvent = new LocoFunctionEvent(loco, loco.Functions.LastUpdatedFunction))
                   {
                      functionEvent.ProcessInThread(Globals.Data);
                   }
                }

             }
          }
          catch (Exception e)
          {
             LogManager.SendLogMessage(e.Message);
          }
       }



        private static void CreateHornEvent(Locomotive loco)
        {
          try
          {
             using (var hornEvent = new LocoHornEvent(loco))
             {
                hornEvent.ProcessInThread(Globals.Data);
             }
          }
          catch (Exception e)
          {
             LogManager.SendLogMessage(e.Message);
          }
        }

        private static void CreateBellEvent(Locomotive loco)
        {
          try
          {
             using (var bellEvent = new LocoBellEvent(loco))
             {
                bellEvent.ProcessInThread(Globals.Data);
             }

          }
          catch (Exception e)
          {
             LogManager.SendLogMessage(e.Message);
          }
        }




        /// <summary> 
        /// Release any used resources
        /// </summary> 
       protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary> 
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // LocoFnBut
            // 
            Cursor = Cursors.Hand;
            Margin = new Padding(1);
            Size = new Size(75, 21);
            Text = "FastKeyBut";
            ResumeLayout(false);
        }
        #endregion
    }
}
