using System;
using System.ComponentModel;
using Torritix.Enterprise.Client.Framework.Contract;
using Torritix.Enterprise.Client.Framework.Contract.Toast;

// A plug-in author's use of the contracts: a toast, a failed result and a contract lookup, each in its text form.
ActionCenterNotificationModel model = new OneButtonToastTemplate("ExamplePlugin", "IExample", "Update ready", "Restart to finish.", "RestartNow", "Restart now").ToToast();
Console.WriteLine(TypeDescriptor.GetConverter(model).ConvertToString(model));

FailResult failResult = new FailResult(FailCode.ValueOutOfRange);
Console.WriteLine(TypeDescriptor.GetConverter(failResult).ConvertToString(failResult));

Console.WriteLine(ContractManager.GetContract("IToast"));
