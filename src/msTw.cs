/*
 * Sends the given text as an SMS through the Twilio REST client, using credentials and phone
 * numbers set in the method, and shows an error dialog if anything throws.
 */
using System;
using System.Windows.Forms;

class msTw
{
    public void EnviarMensaje(string mensaje)
    {
        /// Find your Account Sid and Token at twilio.com / console /
        string accountSid = "YOUR_ACCOUNT_SID";
        string authToken = "YOUR_AUTH_TOKEN";
        try
        {
            var twilio = new Twilio.TwilioRestClient(accountSid, authToken);
            // Arguments are sender, recipient, then body.
            twilio.SendMessage("+15555550100", "+51900000001", mensaje);
        }
        catch (Exception)
        {
            // Nothing is rethrown, so callers cannot tell whether sending succeeded.
            MessageBox.Show("No se pudo enviar el Mensaje\r\n Revise el Número de Celular de Destino", "IXSABEX",
                MessageBoxButtons.OK, MessageBoxIcon.Error);          
        }
    }
}
