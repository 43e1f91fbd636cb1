/*
 * Borderless, screen-centred splash form whose layout is built by InitializeComponent.
 */
using System.Windows.Forms;

namespace CDRViewer
{
    public partial class Splash : Form
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Splash()
        {                        
            InitializeComponent();                                    

         }//eof .ctor
    }
}
