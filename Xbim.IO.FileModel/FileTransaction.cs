/*
 * Records reversible changes to a FileModel so they can be committed or undone as one unit. Each
 * DoReversibleAction runs the change, pushes its undo delegate onto a stack, puts new or modified
 * entities in the model's change cache and raises events before and after the change. Commit asks
 * the instance collection to persist that cache, and RollBack runs the undo delegates newest
 * first. Both end in Finish, which clears the model's current transaction, and Dispose rolls back
 * any transaction still open.
 */
using System;
using System.Collections.Generic;
using Xbim.Common;
using Xbim.Common.Exceptions;

namespace Xbim.IO.FileModel
{
    internal class FileTransaction : ITransaction
    {
        private readonly FileModel _model;
        
        public FileTransaction(FileModel model, string name = "")
        {
            Name = name;
            _model = model;
        }

        /// <summary>
        /// Name stays null when this constructor is used, while the other constructor defaults it
        /// to an empty string.
        /// </summary>
        public FileTransaction(FileModel model)
        {
            _model = model;
        }

        /// <summary>
        /// If saving fails, the exception is thrown before Finish, so the transaction stays open
        /// and disposing it still rolls the changes back.
        /// </summary>
        public void Commit()
        {
            if (_closed)
                throw new Exception("Transaction closed already");

            // if this do not return true then it was not persisted for any reason
            if (!_model.InstancesInternal.SaveChanges())
                throw new XbimException("Transaction couldn't be persisted."); 

            Finish();
        }

        public void RollBack()
        {
            //rollback all the actions in the log
            if (_closed)
                throw new Exception("Transaction is closed already");
            // Undo delegates pop newest first: after setting A and then B, B is restored before A,
            // so each undo sees the state its own action left.
            while (_log.Count != 0)
                _log.Pop()();
            Finish();
        }

        public void DoReversibleAction(Action doAction, Action undoAction, 
            IPersistEntity[] entities, ChangeType changeType, int propertyOrder = 0)
        {
            if (_closed) throw new Exception("Transaction is closed already");

            // Locking the log serializes concurrent changes, which keeps the stack order the same
            // as the order in which the actions ran.
            lock (_log)
            {
                foreach (var e in entities)
                    EntityChanging?.Invoke(e, changeType, propertyOrder);

                // The undo delegate is pushed only after doAction returns, so a change that throws
                // leaves nothing in the log to undo.
                doAction();
                _log.Push(undoAction);

                // new and modified entities go to the change cache, which Commit writes to the file
                if (changeType == ChangeType.New || changeType == ChangeType.Modified)
                    foreach (var e in entities)
                        _model.InstancesInternal.ModCache.TryAdd(e.EntityLabel, e);

                // Finish any post-change action to all entities
                foreach (var e in entities)
                {
                    EntityChanged?.Invoke(e, changeType, propertyOrder);
                    _model.HandleEntityChange(changeType, e, propertyOrder);
                }
            }
        }

        public void DoReversibleAction(Action doAction, Action undoAction, 
            IPersistEntity entity, ChangeType changeType, int propertyOrder)
        {
            if (_closed) throw new Exception("Transaction is closed already");
            

            lock (_log)
            {   
                EntityChanging?.Invoke(entity, changeType, propertyOrder);

                doAction();
                _log.Push(undoAction);
                
                // new and modified entities go to the change cache, which Commit writes to the file
                if (changeType == ChangeType.New || changeType == ChangeType.Modified)
                    _model.InstancesInternal.ModCache.TryAdd(entity.EntityLabel, entity);

                // Finish any post-change action
                EntityChanged?.Invoke(entity, changeType, propertyOrder);
                _model.HandleEntityChange(changeType, entity, propertyOrder);
            }
        }

        public string Name { get; }

        public event EntityChangedHandler EntityChanged;
        public event EntityChangingHandler EntityChanging;

        private readonly Stack<Action> _log = new Stack<Action>();
        private bool _closed;
        private void Finish()
        {
            if (_closed) throw new Exception("Transaction closed already");
            _log.Clear();
            // Clearing the model's current transaction lets a new transaction be started on the
            // model.
            _model.CurrentTransaction = null;
            _closed = true;
        }

        public void Dispose()
        {
            if (!_closed)
                RollBack();
            _log.Clear();
        }
    }
}
