/*
 * Checks that running Acquire shows the first attached joystick, else the first gamepad, else a
 * null name and GUID. Each test sets the attached devices before building the view model, then
 * executes the command and reads its properties.
 */
using System;
using System.Collections.Generic;
using ControllerInfo.ViewModel;
using SlimDX.DirectInput;
using Xunit;

public class AcquireTests
{
    static MainViewModel Attach(params DeviceInstance[] devices)
    {
        // Attached is static and shared across tests, so it is cleared first; the view model is
        // created only afterwards.
        DirectInput.Attached.Clear();
        DirectInput.Attached.AddRange(devices);
        return new MainViewModel();
    }

    static DeviceInstance Device(string name, DeviceType type)
    {
        return new DeviceInstance { InstanceName = name, ProductGuid = Guid.NewGuid(), Type = type };
    }

    [Fact]
    public void ShowsTheFirstJoystickBeforeAnyGamepad()
    {
        var joystick = Device("Stick", DeviceType.Joystick);
        // The gamepad is listed first, so this proves device type outranks list order; the later
        // joystick proves the first one wins.
        var viewModel = Attach(Device("Pad", DeviceType.Gamepad), joystick, Device("Other", DeviceType.Joystick));
        var raised = new List<string>();
        viewModel.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

        viewModel.Acquire.Execute(null);

        Assert.Equal("Stick", viewModel.ControllerName);
        Assert.Equal(joystick.ProductGuid.ToString(), viewModel.ControllerGuid);
        // Each property raises exactly one change, name before GUID.
        Assert.Equal(new[] { "ControllerName", "ControllerGuid" }, raised);
    }

    [Fact]
    public void FallsBackToTheFirstGamepad()
    {
        var pad = Device("Pad", DeviceType.Gamepad);
        var viewModel = Attach(pad, Device("Second", DeviceType.Gamepad));
        viewModel.Acquire.Execute(null);
        Assert.Equal("Pad", viewModel.ControllerName);
        Assert.Equal(pad.ProductGuid.ToString(), viewModel.ControllerGuid);
    }

    [Fact]
    public void ShowsNothingWhenNothingIsAttached()
    {
        var viewModel = Attach();
        viewModel.Acquire.Execute(null);
        Assert.Null(viewModel.ControllerName);
        Assert.Null(viewModel.ControllerGuid);
    }
}
