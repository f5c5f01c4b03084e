/*
 * Adds one designer verb to MessageManager components. Choosing the verb opens
 * MessageManagerDesignerForm as a modal dialog on the selected component.
 */
using System;
using System.ComponentModel.Design;

namespace Hand.Fendevio.Lambda
{
    public class MessageManagerDesigner : ComponentDesigner
    {
        public override DesignerVerbCollection Verbs
        {
            get
            {
                DesignerVerb[] verbs = new DesignerVerb[] 
                { 
                    new DesignerVerb("Fendevio オリジナルメッセージボックス デザイナー",
                    new EventHandler(Launch_designer)) 
                }; 
                return new DesignerVerbCollection(verbs); 
            }
        }

        private void Launch_designer(object sender, System.EventArgs e)
        {
            // The as cast yields null when the designed component is not a MessageManager, and the
            // form then receives null. The using block disposes the form once the dialog closes.
            MessageManager realcomp = Component as MessageManager;
            using (MessageManagerDesignerForm _Form = new MessageManagerDesignerForm())
            {
                _Form.MessageManager1 = realcomp;
                _Form.ShowDialog();
            }
        } 
    } 
}
