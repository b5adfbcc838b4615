/* Stand-in for PlatFormCheck.dll, the native check Jallazo.Common's PlatFormCheckUtility calls before the
 * option login (IsVirtualMachine1, IsVirtualMachine2), for Mono on Linux. It tells a virtual machine from
 * a physical one by what the kernel reports of a hypervisor; each returns 1 on a virtual machine, else 0.
 * Jallazo.Common.dll.config maps PlatFormCheck.dll to this library; on Windows the real one is used. */
#include <ctype.h>
#include <stdio.h>
#include <string.h>
#include <sys/stat.h>

/* 读文件第一行(小写); 读不到返回 0 */
static int read_line(const char *path, char *buf, size_t size)
{
    FILE *f = fopen(path, "r");
    size_t i;
    if (f == NULL)
        return 0;
    if (fgets(buf, (int)size, f) == NULL) {
        fclose(f);
        return 0;
    }
    fclose(f);
    for (i = 0; buf[i] != '\0'; i++)
        buf[i] = (char)tolower((unsigned char)buf[i]);
    return 1;
}

/* CPU 标志: 内核在 /proc/cpuinfo 的 flags 中列出 hypervisor (CPUID 的虚拟化位) */
int IsVirtualMachine1(void)
{
    char line[8192];
    FILE *f = fopen("/proc/cpuinfo", "r");
    int found = 0;
    if (f == NULL)
        return 0;
    while (!found && fgets(line, sizeof line, f) != NULL) {
        if (strncmp(line, "flags", 5) == 0 && strstr(line, " hypervisor") != NULL)
            found = 1;
    }
    fclose(f);
    return found;
}

/* 固件(DMI)中的厂商/产品名 */
static const char *const dmi_files[] = {
    "/sys/class/dmi/id/sys_vendor", "/sys/class/dmi/id/product_name", "/sys/class/dmi/id/board_vendor",
    "/sys/class/dmi/id/bios_vendor", "/sys/class/dmi/id/chassis_vendor", NULL
};
static const char *const vm_names[] = {
    "vmware", "virtualbox", "innotek", "qemu", "kvm", "xen", "bochs", "parallels", "virtual machine",
    "hyper-v", "amazon ec2", "google compute engine", "openstack", "alibaba cloud", "bhyve", NULL
};

/* CPU 标志、/sys/hypervisor 与 DMI 名称, 任一显示虚拟机即为虚拟机 */
int IsVirtualMachine2(void)
{
    char buf[256];
    struct stat st;
    int i, j;
    if (IsVirtualMachine1())
        return 1;
    if (read_line("/sys/hypervisor/type", buf, sizeof buf) && buf[0] != '\0' && buf[0] != '\n')
        return 1;
    if (stat("/proc/xen", &st) == 0)
        return 1;
    for (i = 0; dmi_files[i] != NULL; i++) {
        if (!read_line(dmi_files[i], buf, sizeof buf))
            continue;
        for (j = 0; vm_names[j] != NULL; j++)
            if (strstr(buf, vm_names[j]) != NULL)
                return 1;
    }
    return 0;
}
