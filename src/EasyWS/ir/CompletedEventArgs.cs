namespace EasyWS.ir {
    /// <summary>
    /// The result of an asynchronous call of the web service proxies: Result is the call's return
    /// value, or throws the call's error.
    /// </summary>
    public class CompletedEventArgs<T> : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public T Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((T)(this.results[0]));
            }
        }
    }
}

namespace EasyWS.ir.valdalor.product {
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);
    public delegate void GetProfileCompletedEventHandler(object sender, GetProfileCompletedEventArgs e);
    public delegate void AddCommentCompletedEventHandler(object sender, AddCommentCompletedEventArgs e);
    public delegate void SendCommentCompletedEventHandler(object sender, SendCommentCompletedEventArgs e);
    public delegate void GetCommentsCompletedEventHandler(object sender, GetCommentsCompletedEventArgs e);
    public delegate void GetCommentsSearchCompletedEventHandler(object sender, GetCommentsSearchCompletedEventArgs e);
    public delegate void GetFormatCompletedEventHandler(object sender, GetFormatCompletedEventArgs e);
    public delegate void ForgotSoftwarePasswordCompletedEventHandler(object sender, ForgotSoftwarePasswordCompletedEventArgs e);

    public class HelloWorldCompletedEventArgs : CompletedEventArgs<string> { internal HelloWorldCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class GetProfileCompletedEventArgs : CompletedEventArgs<string> { internal GetProfileCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class AddCommentCompletedEventArgs : CompletedEventArgs<bool> { internal AddCommentCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class SendCommentCompletedEventArgs : CompletedEventArgs<bool> { internal SendCommentCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class GetCommentsCompletedEventArgs : CompletedEventArgs<string> { internal GetCommentsCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class GetCommentsSearchCompletedEventArgs : CompletedEventArgs<string> { internal GetCommentsSearchCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class GetFormatCompletedEventArgs : CompletedEventArgs<string> { internal GetFormatCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class ForgotSoftwarePasswordCompletedEventArgs : CompletedEventArgs<bool> { internal ForgotSoftwarePasswordCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
}

namespace EasyWS.ir.obvetec {
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);
    public delegate void GetProfileCompletedEventHandler(object sender, GetProfileCompletedEventArgs e);
    public delegate void AddCommentCompletedEventHandler(object sender, AddCommentCompletedEventArgs e);
    public delegate void SendCommentCompletedEventHandler(object sender, SendCommentCompletedEventArgs e);
    public delegate void GetCommentsCompletedEventHandler(object sender, GetCommentsCompletedEventArgs e);
    public delegate void GetCommentsSearchCompletedEventHandler(object sender, GetCommentsSearchCompletedEventArgs e);
    public delegate void GetFormatCompletedEventHandler(object sender, GetFormatCompletedEventArgs e);
    public delegate void ForgotSoftwarePasswordCompletedEventHandler(object sender, ForgotSoftwarePasswordCompletedEventArgs e);

    public class HelloWorldCompletedEventArgs : CompletedEventArgs<string> { internal HelloWorldCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class GetProfileCompletedEventArgs : CompletedEventArgs<string> { internal GetProfileCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class AddCommentCompletedEventArgs : CompletedEventArgs<bool> { internal AddCommentCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class SendCommentCompletedEventArgs : CompletedEventArgs<bool> { internal SendCommentCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class GetCommentsCompletedEventArgs : CompletedEventArgs<string> { internal GetCommentsCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class GetCommentsSearchCompletedEventArgs : CompletedEventArgs<string> { internal GetCommentsSearchCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class GetFormatCompletedEventArgs : CompletedEventArgs<string> { internal GetFormatCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
    public class ForgotSoftwarePasswordCompletedEventArgs : CompletedEventArgs<bool> { internal ForgotSoftwarePasswordCompletedEventArgs(object[] r, System.Exception e, bool c, object s) : base(r, e, c, s) { } }
}
