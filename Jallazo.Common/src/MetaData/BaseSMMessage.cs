/*
 * Base for messages sent through shared memory: Request and Response set the two flags to opposite
 * values, UpdateMemory queues the message on the assigned SMMessageHandler, and ToString gives the
 * message as JSON.
 */
using Newtonsoft.Json;
using System;

namespace Jallazo.Common.MetaData
{
    public abstract class BaseSMMessage
    {
        public SMMessageCodeType MessageCode { get; set; } = SMMessageCodeType.SM_MCT_Dft;

        public Boolean ReqUpdated { get; set; }

        public Boolean RspUpdated { get; set; }

        public void Request()
        {
            this.ReqUpdated = true;
            this.RspUpdated = false;
        }

        public void Response()
        {
            this.ReqUpdated = false;
            this.RspUpdated = true;
        }

        public void UpdateMemory()
        {
            // Fails if AssignHandler has not run yet.
            SMMessageHandler.UpdateToMemory(this);
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }


}
