// The start: does the host's part and runs each job through the wrappers in src/.
using System;
using MELRERO.StateManagement.Domain;

var first = args.Length > 0 ? args[0] : "Open";
var second = args.Length > 1 ? args[1] : "Close";

Console.WriteLine("== Trigger message store ==");
var store = new TriggerMessageStore();
var receiver = new ITriggerMessageReceiver(store.Pointer);
var firstMessage = new TriggerMessage { Message = first };
store.SendTriggerMessage(firstMessage);
receiver.SendTriggerMessage(new TriggerMessage { Message = second });
Console.WriteLine($"sent: {first}, {second}");
var consumed = new ITriggerMessageStore(store.Pointer).ConsumeTriggerMessage((Predicate<TriggerMessage>)(x => x.Message == first));
Console.WriteLine($"consume \"{first}\": {consumed}, IsUsed: {firstMessage.IsUsed}");
Console.WriteLine($"consume \"{first}\" again: {store.ConsumeTriggerMessage((Predicate<TriggerMessage>)(x => x.Message == first))}");
Console.WriteLine($"consume \"Never sent\": {store.ConsumeTriggerMessage((Predicate<TriggerMessage>)(x => x.Message == "Never sent"))}");
